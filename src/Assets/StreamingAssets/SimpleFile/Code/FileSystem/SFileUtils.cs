/*
 * Thin static wrappers over System.IO.File that use paths exactly as given, with no base folder
 * joined on; WriteStringToFile replaces any existing text.
 */
using System.IO;

namespace SF
{
    public static class SFileUtils
    {
        public static void WriteStringToFile(string path, string content)
        {
            File.WriteAllText(path, content);
        }

        public static string ReadStringFromFile(string path)
        {
            return File.ReadAllText(path);
        }

        public static bool FileExists(string path)
        {
            return File.Exists(path);
        }

        public static void DeleteFile(string path)
        {
            // File.Delete does nothing when the file is missing.
            File.Delete(path);
        }
    }
}
