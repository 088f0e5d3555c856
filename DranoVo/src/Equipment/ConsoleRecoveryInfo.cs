namespace Equipment
{
    /// <summary>
    /// The console's mode and the workout goal it holds, used to pick up a workout after a
    /// reconnect.
    /// </summary>
    public class ConsoleRecoveryInfo
    {
        public ConsoleState CurrentState { get; set; }
        public int TargetSeconds { get; set; }
        public int TargetMeters { get; set; }
    }
}
