// Stands in for Java.IO.File (Mono.Android): a path on the device's file system (here a folder on this machine).
using System.IO;
using System.Linq;

namespace Java.IO
{
    public class File : Java.Lang.Object
    {
        public static readonly string Separator = "/";

        public File(string pathname) { Path = pathname; }
        /// <summary>
        /// A bare name gives an empty Parent here, where Java's getParent gives null.
        /// </summary>
        public File(string parent, string child) { Path = parent.TrimEnd('/') + "/" + child; }

        public string Path { get; }
        public string AbsolutePath => System.IO.Path.GetFullPath(Path);
        public string Name => System.IO.Path.GetFileName(Path.TrimEnd('/'));
        public string Parent => System.IO.Path.GetDirectoryName(Path.TrimEnd('/'));

        public bool Exists() => System.IO.File.Exists(Path) || Directory.Exists(Path);
        public long Length() => System.IO.File.Exists(Path) ? new FileInfo(Path).Length : 0;

        /// <summary>Makes the file if it is not there; true when it was made.</summary>
        public bool CreateNewFile()
        {
            if (Exists()) return false;
            if (Parent != null && !Directory.Exists(Parent)) throw new IOException("No such file or directory");
            System.IO.File.Create(Path).Dispose();
            return true;
        }

        public bool Mkdirs()
        {
            if (Directory.Exists(Path)) return false;
            // A file already at this path makes CreateDirectory throw here, where Java's mkdirs
            // returns false.
            Directory.CreateDirectory(Path);
            return true;
        }

        public bool Delete()
        {
            if (System.IO.File.Exists(Path)) { System.IO.File.Delete(Path); return true; }
            if (Directory.Exists(Path) && !Directory.EnumerateFileSystemEntries(Path).Any()) { Directory.Delete(Path); return true; }
            return false;
        }

        public File[] ListFiles() => Directory.Exists(Path) ? Directory.EnumerateFileSystemEntries(Path).Select(p => new File(p)).ToArray() : null;

        public override string ToString() => Path;
    }
}
