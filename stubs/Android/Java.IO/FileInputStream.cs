// Stand-in for Java.IO.FileInputStream (Mono.Android): reads a file's bytes.
namespace Java.IO
{
    public class FileInputStream : Java.Lang.Object
    {
        readonly System.IO.FileStream stream;

        public FileInputStream(File file)
        {
            if (!System.IO.File.Exists(file.AbsolutePath)) throw new FileNotFoundException(file.AbsolutePath);
            stream = System.IO.File.OpenRead(file.AbsolutePath);
        }

        /// <summary>Reads up to buffer.Length bytes; -1 at the end of the file.</summary>
        public int Read(byte[] buffer)
        {
            int total = 0, n;
            while (total < buffer.Length && (n = stream.Read(buffer, total, buffer.Length - total)) > 0) total += n;
            return total == 0 && buffer.Length > 0 ? -1 : total;
        }

        protected override void Dispose(bool disposing) { if (disposing) stream.Dispose(); }
    }
}
