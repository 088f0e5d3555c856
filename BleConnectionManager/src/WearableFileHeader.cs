using System;

namespace BleConnectionManager
{
    /// <summary>
    /// The header at the start of every band file.
    /// </summary>
    public class WearableFileHeader
    {
        public string FileName;
        public DateTime DateCreated;
        public DateTime DateModified;
        public int Version;
        public int FileSize;
    }
}
