/*
 * Maps each file type to a one-element index array holding the enum's numeric value.
 */
namespace BleConnectionManager
{
    public class MockWearableIndex : WearableIndex
    {
        public override int[] GetIndexesForFileType(FileType type)
        {
            var typeIndex = (int)type;
            return new int[] { typeIndex };
        }
    }
}
