using System.Collections.Generic;

namespace BleConnectionManager
{
    /// <summary>
    /// One faked band exchange of BleConnectionWearableTest: the file, start and length the request
    /// asked for, and the changes to make to the reply.
    /// </summary>
    public class CommTestParameters
    {
        public WearableIndex.FileType FileType { get; set; }
        public int StartPosition { get; set; }
        public int Length { get; set; }
        public List<ResponseMod> ResponseMods { get; } = new List<ResponseMod>();

        public void AddResponseMod(ResponseMod mod)
        {
            ResponseMods.Add(mod);
        }
    }
}
