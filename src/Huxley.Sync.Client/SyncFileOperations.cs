using System;
using System.IO;
using VALNEVIK.Huxley.Utilities.FileSystem;

namespace Huxley.Sync.Client
{
    public class SyncFileOperations
    {
        private readonly IFileSystem _fileSystem;

        public SyncFileOperations(IFileSystem fileSystem)
        {
            _fileSystem = fileSystem;
        }

        /// <summary>
        /// The folder that holds the local copies of cloud company files kept for offline use.
        /// </summary>
        public string SyncFolderAbsolutePath =>
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Huxley", "Sync");
    }
}
