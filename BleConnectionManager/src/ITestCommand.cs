namespace BleConnectionManager
{
    /// <summary>
    /// A value of the write/read tests: which value it is and the values it steps through.
    /// </summary>
    public interface ITestCommand
    {
        TestValueType Cmd { get; set; }
        object GetDefaultValue();
        object GetValue();
        object GetNextValue();
    }
}
