namespace WhtAccessoryProject
{
    /// <summary>
    /// Which shoe of a pair a shoe scan accepts: None takes the left shoe, Right the right one.
    /// </summary>
    public enum ShoeScanFilter
    {
        None,
        Right,
    }
}
