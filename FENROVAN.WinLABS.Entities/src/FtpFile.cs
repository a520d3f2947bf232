namespace FENROVAN.WinLABS.Entities
{
    using System;

    /// <summary>
    /// Ftp File
    /// </summary>
    public class FtpFile
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the file.
        /// </summary>
        /// <value>
        /// The file.
        /// </value>
        public string File { get; set; }

        /// <summary>
        /// Gets or sets the last modified.
        /// </summary>
        /// <value>
        /// The last modified.
        /// </value>
        public DateTime LastModified { get; set; }

        #endregion
    }
}
