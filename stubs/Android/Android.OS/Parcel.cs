// Stands in for Android.OS.Parcel (Mono.Android): a stream of values written and read back in the same order. A
// parcelable is written as its class and its own WriteToParcel output, and read back through the class's CREATOR.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Android.OS
{
    /// <summary>
    /// Each written value is held as one object rather than as bytes, so DataPosition and DataSize
    /// count values, not bytes as on Android. Reading a value as a type other than the one it was
    /// written as throws. A parcelable is kept with its Type, not its class name, and one whose
    /// class has no WriteToParcel(Parcel, ParcelableWriteFlags) method is written as that Type
    /// alone.
    /// </summary>
    public sealed class Parcel : Java.Lang.Object
    {
        readonly List<object> _values = new List<object>();

        Parcel() { }

        public static Parcel Obtain() => new Parcel();

        public int DataPosition { get; private set; }
        public int DataSize => _values.Count;
        public void SetDataPosition(int pos) { DataPosition = pos; }
        public void Recycle() { _values.Clear(); DataPosition = 0; }

        void Write(object value)
        {
            if (DataPosition < _values.Count) _values[DataPosition] = value; else _values.Add(value);
            DataPosition++;
        }

        T Read<T>()
        {
            if (DataPosition >= _values.Count) return default(T);
            return (T)_values[DataPosition++];
        }

        public void WriteByte(sbyte value) => Write(value);
        public void WriteInt(int value) => Write(value);
        public void WriteLong(long value) => Write(value);
        public void WriteDouble(double value) => Write(value);
        public void WriteString(string value) => Write(value);

        public sbyte ReadByte() => Read<sbyte>();
        public int ReadInt() => Read<int>();
        public long ReadLong() => Read<long>();
        public double ReadDouble() => Read<double>();
        public string ReadString() => Read<string>();

        public void WriteParcelable(IParcelable p, int parcelableFlags)
        {
            if (p == null) { Write(null); return; }
            Write(p.GetType());
            var write = p.GetType().GetMethod("WriteToParcel", new[] { typeof(Parcel), typeof(ParcelableWriteFlags) });
            write?.Invoke(p, new object[] { this, (ParcelableWriteFlags)parcelableFlags });
        }

        public Java.Lang.Object ReadParcelable(Java.Lang.ClassLoader loader)
        {
            var type = Read<Type>();
            if (type == null) return null;
            return CreatorOf(type).CreateFromParcel(this);
        }

        public void WriteTypedList(IList list)
        {
            if (list == null) { WriteInt(-1); return; }
            WriteInt(list.Count);
            foreach (var item in list)
            {
                if (item == null) { WriteInt(0); continue; }
                WriteInt(1);
                var write = item.GetType().GetMethod("WriteToParcel", new[] { typeof(Parcel), typeof(ParcelableWriteFlags) });
                write?.Invoke(item, new object[] { this, ParcelableWriteFlags.None });
            }
        }

        public void ReadTypedList(IList list, IParcelableCreator creator)
        {
            var count = ReadInt();
            list.Clear();
            for (int i = 0; i < count; i++)
            {
                list.Add(ReadInt() == 0 ? null : creator.CreateFromParcel(this));
            }
        }

        public void WriteList(IList list)
        {
            if (list == null) { WriteInt(-1); return; }
            WriteInt(list.Count);
            foreach (var item in list)
            {
                if (item is IParcelable p) { WriteInt(1); WriteParcelable(p, 0); }
                else { WriteInt(0); Write(item); }
            }
        }

        public IList ReadArrayList(Java.Lang.ClassLoader loader)
        {
            var count = ReadInt();
            if (count < 0) return null;
            var list = new ArrayList();
            for (int i = 0; i < count; i++) list.Add(ReadInt() == 1 ? ReadParcelable(loader) : Read<object>());
            return list;
        }

        static IParcelableCreator CreatorOf(Type type)
        {
            foreach (var m in type.GetMethods(BindingFlags.Public | BindingFlags.Static))
            {
                var export = m.GetCustomAttributes(typeof(Java.Interop.ExportFieldAttribute), false).Cast<Java.Interop.ExportFieldAttribute>().FirstOrDefault();
                if (export != null && export.Name == "CREATOR" && m.GetParameters().Length == 0) return (IParcelableCreator)m.Invoke(null, null);
            }
            throw new Android.OS.BadParcelableException("Parcelable protocol requires a CREATOR object called CREATOR on class " + type.FullName);
        }
    }
}
