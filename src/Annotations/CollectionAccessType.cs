using System;

namespace Updater.Annotations
{
    /// <summary>
    ///   Specify how method provides access to some collection
    /// </summary>
    [Flags]
    public enum CollectionAccessType
    {
        /// <summary>
        /// Zero means no access flag set; UpdatedContent is 6, so it contains ModifyExistingContent
        /// (2) plus bit 4.
        /// </summary>
        None = 0,

        /// <summary>
        ///   Methods does not change contents of collection
        /// </summary>
        Read = 1,

        /// <summary>
        ///   Method changes contents of collection
        /// </summary>
        ModifyExistingContent = 2,

        /// <summary>
        ///   Method changes structure of collection
        /// </summary>
        UpdatedContent = 6, // ModifyExistingContent | 4
    }
}
