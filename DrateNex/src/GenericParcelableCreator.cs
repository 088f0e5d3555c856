/*
 * Supplies an Android parcel CREATOR: each parcel is handed to the given factory function, and
 * NewArray creates arrays typed as T.
 */
using System;
using Android.OS;
using Object = Java.Lang.Object;

namespace DrateNex
{
	public class GenericParcelableCreator<T> : Object, IParcelableCreator where T : Object
	{
		private readonly Func<Parcel, T> _createFunc;

		public GenericParcelableCreator(Func<Parcel, T> createFromParcelFunc)
		{
			_createFunc = createFromParcelFunc;
		}

		public Object CreateFromParcel(Parcel source)
		{
			return _createFunc(source);
		}

		public Object[] NewArray(int size) { return new T[size]; }
	}
}
