// Stands in for Java.Nio.ByteBuffer (Mono.Android): a fixed-size run of bytes, here only as the store behind a
// FloatBuffer view.
namespace Java.Nio
{
    public class ByteBuffer : Java.Lang.Object
    {
        readonly int _capacity;

        ByteBuffer(int capacity) { _capacity = capacity; }

        public static ByteBuffer AllocateDirect(int capacity) => new ByteBuffer(capacity);
        public ByteBuffer Order(ByteOrder bo) => this;
        public FloatBuffer AsFloatBuffer() => new FloatBuffer(_capacity / 4);
    }
}
