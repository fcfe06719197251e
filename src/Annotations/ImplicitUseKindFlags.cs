using System;

namespace Updater.Annotations
{
    /// <summary>
    ///   Specify what is considered to be used implicitly
    /// </summary>
    [Flags]
    public enum ImplicitUseKindFlags
    {
        /// <summary>
        /// Declared before its parts, but C# resolves it anyway to 1 | 2 | 4 = 7, so
        /// InstantiatedNoFixedConstructorSignature (8) is not included.
        /// </summary>
        Default = Access | Assign | InstantiatedWithFixedConstructorSignature,

        /// <summary>
        /// Consider whatever accessed
        /// </summary>
        Access = 1,

        /// <summary>
        /// Consider whatever assigned
        /// </summary>
        Assign = 2,

        /// <summary>
        /// Consider instantiated when no specific constructor is used
        /// </summary>
        InstantiatedWithFixedConstructorSignature = 4,

        /// <summary>
        ///   Consider instantiated with any constructor
        /// </summary>
        InstantiatedNoFixedConstructorSignature = 8,
    }
}
