// Stand-in for AlphaFS (Alphaleonis.Win32.Filesystem). The served AlphaFS calls the Win32 API,
// which fails under Mono on Linux, so each member the program calls is handed on to System.IO.
namespace Alphaleonis.Win32.Filesystem
{
    public static class Directory
    {
        public static bool Exists(string path) => System.IO.Directory.Exists(path);

        public static System.IO.DirectoryInfo CreateDirectory(string path) => System.IO.Directory.CreateDirectory(path);

        public static void Delete(string path, bool recursive) => System.IO.Directory.Delete(path, recursive);
    }

    public static class File
    {
        public static bool Exists(string path) => System.IO.File.Exists(path);

        public static System.IO.FileStream Create(string path) => System.IO.File.Create(path);

        public static byte[] ReadAllBytes(string path) => System.IO.File.ReadAllBytes(path);

        public static string ReadAllText(string path) => System.IO.File.ReadAllText(path);

        public static void WriteAllText(string path, string contents) => System.IO.File.WriteAllText(path, contents);
    }

    public class FileInfo
    {
        private readonly System.IO.FileInfo fileInfo;

        public FileInfo(string fileName)
        {
            fileInfo = new System.IO.FileInfo(fileName);
        }

        public string Name => fileInfo.Name;

        public string FullName => fileInfo.FullName;

        public string Extension => fileInfo.Extension;

        /// <summary>
        /// This stub gives a System.IO.DirectoryInfo here and from Directory.CreateDirectory, where
        /// AlphaFS gives its own DirectoryInfo type.
        /// </summary>
        public System.IO.DirectoryInfo Directory => fileInfo.Directory;

        public string DirectoryName => fileInfo.DirectoryName;

        public bool Exists => fileInfo.Exists;
    }
}
