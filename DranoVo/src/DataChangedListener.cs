namespace DranoVo
{
    /// <summary>
    /// Receives all changed bitfields from one update together.
    /// </summary>
    public interface DataChangedListener
    {
        // Called with the bitfields whose values changed
        void OnDataChanged(System.Collections.Generic.Dictionary<BitFieldId, object> changedData);
    }
}
