// Stands in for Java.Nio.ByteOrder (Mono.Android).
namespace Java.Nio
{
    public sealed class ByteOrder : Java.Lang.Object
    {
        public static readonly ByteOrder BigEndian = new ByteOrder();
        public static readonly ByteOrder LittleEndian = new ByteOrder();

        ByteOrder() { }

        public static ByteOrder NativeOrder() => System.BitConverter.IsLittleEndian ? LittleEndian : BigEndian;
    }
}
