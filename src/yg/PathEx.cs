using System;
using System.IO;

namespace yg {
    //路径工具
    public static class PathEx {
        private static readonly char[] Separators = { '\\', '/' };

        //相对于 rootDir 的路径, 开头不带分隔符
        public static string GetFileRelativePath(string fullPath, string rootDir) {
            // Trimming and then adding exactly one separator makes "C:\a" and "C:\a\" the same
            // prefix, and it keeps root "C:\a" from matching "C:\ab\x".
            string root = Path.GetFullPath(rootDir).TrimEnd(Separators) + Path.DirectorySeparatorChar;
            // A path outside root is returned unchanged, still full.
            return fullPath.StartsWith(root, StringComparison.OrdinalIgnoreCase) ? fullPath.Substring(root.Length) : fullPath;
        }

        //相对路径的完整路径
        public static string GetFileCombineDir(string relativePath, string rootDir) {
            return Path.Combine(rootDir, relativePath);
        }

        //路径的前 level 级目录, 根目录下的文件为空
        public static string GetFileDir(string relativePath, int level) {
            string[] parts = relativePath.Split(Separators);
            // The last part is the file name and is never included. "sub/deeper/a.txt" with level
            // 1 gives "sub", and a root-level file gives an empty string.
            return string.Join(Path.DirectorySeparatorChar.ToString(), parts, 0, Math.Min(level, parts.Length - 1));
        }

        //不带扩展名的文件名
        public static string GetFileNameNoExt(string path) {
            return Path.GetFileNameWithoutExtension(path);
        }

        //带点的扩展名, 没有时为空
        public static string GetFileExt(string path) {
            return Path.GetExtension(path);
        }
    }
}
