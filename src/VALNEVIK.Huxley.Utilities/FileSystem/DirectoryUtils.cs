using System;

namespace VALNEVIK.Huxley.Utilities.FileSystem
{
    public static class DirectoryUtils
    {
        /// <summary>
        /// The local path of a file uri, such as an assembly's CodeBase.
        /// </summary>
        public static string GetPathFromUri(string uri)
        {
            return new Uri(uri).LocalPath;
        }
    }
}
