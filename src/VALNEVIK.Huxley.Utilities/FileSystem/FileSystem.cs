/*
 * Answers whether a file exists at a path by calling File.Exists.
 */
using System.IO;

namespace VALNEVIK.Huxley.Utilities.FileSystem
{
    public class FileSystem : IFileSystem
    {
        public bool Exist(string path)
        {
            return File.Exists(path);
        }
    }
}
