namespace Equipment
{
    /// <summary>
    /// What is saved of a console between connections: its setup as JSON, keyed by the link's
    /// unique console string, with the console library version it came from.
    /// </summary>
    public class ConsoleCache
    {
        public string UniqueId { get; set; }
        public int Version { get; set; }
        public int Build { get; set; }
        public string FitproJson { get; set; }
    }
}
