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
        // The same machines as the app names them, and machine types the app adds.
        Run = Treadmill,
        StationaryBike = Bike,
        ArcTrainer = 8,
        UpperBodyAndLowerBody = 9,
        BEEFCAKE_COMM = 10,
        BEEFCAKE_COMM_FTMS_TABLET = 11,
        REHAB = 12,
    }
}
