using DranoVo;

namespace Equipment
{
    /// <summary>
    /// What a console is and what it can do: versions, model and part numbers, machine type,
    /// which values can be set and their limits, and the timeouts of its workout modes.
    /// </summary>
    public class ConsoleInfo
    {
        public string UniqueId { get; set; }
        public int ModelNumber { get; set; }
        public int PartNumber { get; set; }
        public byte HardwareVersion { get; set; }
        public byte SoftwareVersion { get; set; }
        public int MasterLibraryVersion { get; set; }
        public int MasterLibraryBuild { get; set; }
        public ConsoleType MachineType { get; set; }

        public bool CanSetKph { get; set; }
        public bool CanSetIncline { get; set; }
        public bool CanSetResistance { get; set; }

        public double MinKph { get; set; }
        public double MaxKph { get; set; }
        public double MinIncline { get; set; }
        public double MaxIncline { get; set; }
        public double MaxResistanceLevel { get; set; }

        public int IdleTimeoutSeconds { get; set; }
        public int PauseTimeoutSeconds { get; set; }
        public int WarmUpTimeoutSeconds { get; set; }
        public int CoolDownTimeoutSeconds { get; set; }
    }
}
