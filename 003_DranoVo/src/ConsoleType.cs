namespace DranoVo
{
    /// <summary>
    /// Numeric values may be stored or sent, so existing numbers must not change.
    /// </summary>
    public enum ConsoleType
    {
        Treadmill = 0,
        InclineTrainer = 1,
        Elliptical = 2,
        Bike = 3,
        Strider = 4,
        FreeStrider = 5,
        VerticalElliptical = 6,
        None = 7,
    }
}
