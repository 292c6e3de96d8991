/*
 * Declares one check for whether a file exists at a path.
 */
namespace VALNEVIK.Huxley.Utilities.FileSystem
{
    public interface IFileSystem
    {
        bool Exist(string path);
    }
}
