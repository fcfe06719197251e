using System;


namespace Updater.Annotations
{
    /// <summary>
    ///   Specify what exactly is being marked implicitly in type and all its members
    /// </summary>
    [Flags]
    public enum ImplicitUseTargetFlags
    {
        /// <summary>
        /// Default equals Itself (1); WithMembers is 3, covering the type and its members.
        /// </summary>
        Default = Itself,
        Itself = 1,
        Members = 2,
        WithMembers = Itself | Members
    }
}
