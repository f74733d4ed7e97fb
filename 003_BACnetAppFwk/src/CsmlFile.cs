namespace BACnetAppFwk
{
    /// <summary>
    /// One row in the imported-files list: a file path and whether its import succeeded.
    /// </summary>
    public class CsmlFile
    {
        /// <summary>
        /// create a Csml file entry telling whether the file has been imported or not
        /// </summary>
        /// <param name="path"></param>
        /// <param name="status"></param>
        public CsmlFile(string path, FileStatus status)
        {
            FullFilePath = path;
            StatusOfFile = status;
        }

        /// <summary>
        /// enumeration for success or error
        /// </summary>
        public enum FileStatus
        {
            Success,
            Error
        }

        public string FullFilePath { get; set; }

        /// <summary>
        /// the status of the file
        /// </summary>
        public FileStatus StatusOfFile { get; set; }
    }
}
