// Stands in for Java.IO.FileOutputStream (Mono.Android): writes bytes to a file, replacing it.
namespace Java.IO
{
    public class FileOutputStream : Java.Lang.Object
    {
        readonly System.IO.FileStream _stream;

        public FileOutputStream(File file)
        {
            try { _stream = System.IO.File.Create(file.AbsolutePath); }
            catch (System.IO.IOException e) { throw new FileNotFoundException(file.AbsolutePath + ": " + e.Message); }
            catch (System.UnauthorizedAccessException e) { throw new FileNotFoundException(file.AbsolutePath + ": " + e.Message); }
        }

        /// <summary>
        /// After Close this throws ObjectDisposedException, where Java throws IOException.
        /// </summary>
        public void Write(byte[] buffer) => _stream.Write(buffer, 0, buffer.Length);
        public void Close() => _stream.Dispose();
    }
}
