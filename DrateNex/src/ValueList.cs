/*
 * A list of key and value pairs with an index from key to position, so adding an existing key
 * replaces its value.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Linq = System.Linq.Enumerable;
using System.Runtime.Serialization;

namespace DrateNex
{
    /// <summary>
    /// Opt-in serialization writes only Key and Value.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class ValueTuple<T>
	{
        public ValueTuple(int key, T value)
        {
            Key = key;
            Value = value;
        }

		[JsonProperty]
        public int Key { get; set; }

		[JsonProperty]
		public T Value { get; set; }
	}

    public class ValueList<T> : List<ValueTuple<T>>
    {
		[JsonIgnore]
        private Dictionary<int, int> _keys = new Dictionary<int, int>();

		public int KeyAt(int index)
		{
			return this[index].Key;
		}

		public T ValueAt(int index)
		{
			return this[index].Value;
		}

		public void Add(int key, T value)
        {
            if (_keys.ContainsKey(key))
            {
                this[_keys[key]].Value = value;
            }
            else
			{
                _keys.Add(key, this.Count);
                base.Add(new ValueTuple<T>(key, value));
			}
        }

		public T First() {
			// Sorting by key moves entries, so ResetKeys must follow or later Add calls would
			// update the wrong position.
			Sort((a, b) => a.Key.CompareTo(b.Key));

			ResetKeys();

			if (Count > 0)
			{
				return this[0].Value;
			}
			// An empty list returns default(T) instead of throwing.
			return default(T);
		}

		public T Last() {
			Sort((a, b) => a.Key.CompareTo(b.Key));

			ResetKeys();

			if (Count > 0)
			{
                return this[Count - 1].Value;
			}
			return default(T);
            
        }

		public T Max()
		{
			if (Count > 0)
			{
                // Guarded by Count because Enumerable.Max throws on an empty sequence of
                // non-nullable values.
                return Linq.Max(this, x => x.Value);
            }
            return default(T);
        }

		private void ResetKeys()
		{
			_keys = new Dictionary<int, int>();
			for (int i = 0; i < Count; i++)
			{
				ValueTuple<T> entry = this[i];
                // Example: keys 5, 2 at positions 0, 1 map to 5→0 and 2→1.
                _keys[entry.Key] = i;
			}
		}

		[OnDeserialized]
		internal void OnDeserializedMethod(StreamingContext context)
		{
			ResetKeys();
		}
    }
}
