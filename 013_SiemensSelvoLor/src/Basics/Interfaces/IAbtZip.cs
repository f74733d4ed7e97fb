using System.Collections.Generic;
using System.IO;

namespace Siemens.SelvoLor.Basics.Interfaces
{
    /// <summary>
    /// Creates, fills and extracts archives.
    /// </summary>
    public interface IAbtZip
    {
        /// <summary>
        /// Creates an archive from the content of a folder.
        /// </summary>
        /// <param name="sourceFolder">The folder whose content is archived.</param>
        /// <param name="destinationFolder">The folder the archive is written to.</param>
        /// <param name="outputFilename">The file name of the archive.</param>
        /// <param name="filesToArchive">Optional selection of files to archive.</param>
        /// <returns>true if the archive was created.</returns>
        bool CreateArchive(string sourceFolder, string destinationFolder, string outputFilename, string[] filesToArchive = null);

        /// <summary>
        /// Adds files to an archive.
        /// </summary>
        /// <param name="fileDictionary">The files to add.</param>
        /// <param name="archive">The archive.</param>
        /// <param name="createNewArchive">Whether a new archive is created.</param>
        /// <param name="encryptionKey">Optional key used to encrypt the entries.</param>
        /// <returns>true if the files were added.</returns>
        bool AddFilesToArchive(Dictionary<string, string> fileDictionary, string archive, bool createNewArchive, string encryptionKey = null);

        /// <summary>
        /// Adds files to an archive, using their path below a common root as entry name.
        /// </summary>
        /// <param name="fileList">The files to add.</param>
        /// <param name="archive">The archive.</param>
        /// <param name="createNewArchive">Whether a new archive is created.</param>
        /// <param name="commonRootLength">Length of the common root of the file paths.</param>
        /// <param name="encryptionKey">Optional key used to encrypt the entries.</param>
        /// <returns>true if the files were added.</returns>
        bool AddFilesToArchive(IEnumerable<string> fileList, string archive, bool createNewArchive, int commonRootLength, string encryptionKey = null);

        /// <summary>
        /// Adds the content of a stream as an entry to an archive.
        /// </summary>
        /// <param name="inStream">The stream to add.</param>
        /// <param name="entryName">The name of the entry.</param>
        /// <param name="archiveName">The archive.</param>
        /// <param name="createNewArchive">Whether a new archive is created.</param>
        /// <param name="encryptionKey">Optional key used to encrypt the entry.</param>
        /// <returns>true if the entry was added.</returns>
        bool AddFilesToArchive(Stream inStream, string entryName, string archiveName, bool createNewArchive, string encryptionKey = null);

        /// <summary>
        /// Extracts an archive into a folder.
        /// </summary>
        /// <param name="sourceFilePath">The archive.</param>
        /// <param name="destinationFolder">The target folder.</param>
        /// <returns>true if the archive was extracted.</returns>
        bool ExtractArchive(string sourceFilePath, string destinationFolder);

        /// <summary>
        /// Extracts a sub tree of an archive into a folder.
        /// </summary>
        /// <param name="sourceFilePath">The archive.</param>
        /// <param name="destinationFolder">The target folder.</param>
        /// <param name="subTreeRoot">The root of the sub tree to extract.</param>
        /// <returns>true if the archive was extracted.</returns>
        bool ExtractArchive(string sourceFilePath, string destinationFolder, string subTreeRoot);

        /// <summary>
        /// Extracts a single entry of an archive into a file.
        /// </summary>
        /// <param name="archiveFileName">The archive.</param>
        /// <param name="index">The index of the entry.</param>
        /// <param name="targetFileName">The target file.</param>
        /// <returns>true if the entry was extracted.</returns>
        bool ExtractArchiveEntry(string archiveFileName, int index, string targetFileName);

        /// <summary>
        /// Extracts a single entry of an archive into a stream.
        /// </summary>
        /// <param name="archiveName">The archive.</param>
        /// <param name="archiveEntry">The name of the entry.</param>
        /// <returns>The content of the entry.</returns>
        Stream ExtractArchiveEntry(string archiveName, string archiveEntry);

        /// <summary>
        /// Determines whether an archive contains an entry.
        /// </summary>
        /// <param name="archiveName">The archive.</param>
        /// <param name="archiveEntry">The name of the entry.</param>
        /// <returns>true if the entry exists.</returns>
        bool ContainsArchiveEntry(string archiveName, string archiveEntry);

        /// <summary>
        /// Decrypts and extracts an archive into a folder.
        /// </summary>
        /// <param name="sourceFilePath">The archive.</param>
        /// <param name="destinationFolder">The target folder.</param>
        /// <param name="password">The password of the archive.</param>
        /// <returns>true if the archive was extracted.</returns>
        bool DecryptAndExtractArchive(string sourceFilePath, string destinationFolder, string password);

        /// <summary>
        /// Decrypts and extracts a sub tree of an archive into a folder.
        /// </summary>
        /// <param name="sourceFilePath">The archive.</param>
        /// <param name="destinationFolder">The target folder.</param>
        /// <param name="subTreeRoot">The root of the sub tree to extract.</param>
        /// <param name="password">The password of the archive.</param>
        /// <returns>true if the archive was extracted.</returns>
        bool DecryptAndExtractArchive(string sourceFilePath, string destinationFolder, string subTreeRoot, string password);

        /// <summary>
        /// Decrypts a single entry of an archive into a stream.
        /// </summary>
        /// <param name="archiveName">The archive.</param>
        /// <param name="archiveEntry">The name of the entry.</param>
        /// <param name="encryptionKey">Optional key used to decrypt the entry.</param>
        /// <returns>The decrypted content of the entry.</returns>
        Stream DecryptArchiveEntry(string archiveName, string archiveEntry, string encryptionKey = null);
    }
}
