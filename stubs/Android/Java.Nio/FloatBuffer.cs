// Stands in for Java.Nio.FloatBuffer (Mono.Android): floats with a moving position.
using System;

namespace Java.Nio
{
    public class FloatBuffer : Java.Lang.Object
    {
        readonly float[] _data;
        int _position;

        internal FloatBuffer(int capacity) { _data = new float[capacity]; }

        public FloatBuffer Position(int newPosition)
        {
            // The check is against capacity, since this stub has no limit as Java buffers do.
            if (newPosition < 0 || newPosition > _data.Length) throw new Java.Lang.IllegalArgumentException("Bad position " + newPosition + "/" + _data.Length);
            _position = newPosition;
            return this;
        }

        public FloatBuffer Put(float[] src)
        {
            if (src.Length > _data.Length - _position) throw new BufferOverflowException();
            Array.Copy(src, 0, _data, _position, src.Length);
            _position += src.Length;
            return this;
        }
    }
}
