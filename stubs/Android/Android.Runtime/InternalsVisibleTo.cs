// The device program (stubs/Android/Device) drives the stand-in's activity lifecycle through its internal members.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Device")]
