namespace DranoVo
{
    /// <summary>
    /// Receives one changed bitfield at a time; DataChangedListener receives them as a batch.
    /// </summary>
    public interface FenreVioProListener
    {
        // Called when new Liked Bit Data is received
        // 		Bitfield - The bitfield that changed
        //		obj - The changed value
        void handleBitFieldChange(BitFieldId Bitfield, object obj);
    }

}
