/*
 * Keeps entries in a linked list ordered most recently used first, with a dictionary from key to
 * list node so lookups and moves need no search. Every member locks _map, so the map and the list
 * change together across threads.
 */
using System.Collections;
using System.Collections.Generic;

namespace DrateNex
{
	/// <summary>
	/// A dictionary of at most capacity entries: adding beyond that drops the least recently used
	/// entry (a read or an add counts as a use).
	/// </summary>
	public class LRUCache<K, V> : IEnumerable<KeyValuePair<K, V>>
	{
		private readonly int _capacity;
		private readonly Dictionary<K, LinkedListNode<KeyValuePair<K, V>>> _map = new Dictionary<K, LinkedListNode<KeyValuePair<K, V>>>();
		private readonly LinkedList<KeyValuePair<K, V>> _order = new LinkedList<KeyValuePair<K, V>>();

		public LRUCache(int capacity)
		{
			_capacity = capacity;
		}

		public int Count
		{
			get { lock (_map) { return _map.Count; } }
		}

		public bool ContainsKey(K key)
		{
			lock (_map)
			{
				return _map.ContainsKey(key);
			}
		}

		public void Add(K key, V value)
		{
			lock (_map)
			{
				LinkedListNode<KeyValuePair<K, V>> node;
				if (_map.TryGetValue(key, out node))
				{
					// Re-adding a key drops its old node, so the value is replaced and moved to
					// the front.
					_order.Remove(node);
				}
				node = _order.AddFirst(new KeyValuePair<K, V>(key, value));
				_map[key] = node;
				// A capacity of 0 or less means no limit; otherwise tail entries, the least
				// recently used, are dropped first.
				while (_capacity > 0 && _map.Count > _capacity)
				{
					var last = _order.Last;
					_order.RemoveLast();
					_map.Remove(last.Value.Key);
				}
			}
		}

		public bool TryGetValue(K key, out V value)
		{
			lock (_map)
			{
				LinkedListNode<KeyValuePair<K, V>> node;
				if (_map.TryGetValue(key, out node))
				{
					_order.Remove(node);
					_order.AddFirst(node);
					value = node.Value.Value;
					return true;
				}
				value = default(V);
				return false;
			}
		}

		public void Clear()
		{
			lock (_map)
			{
				_map.Clear();
				_order.Clear();
			}
		}

		public IEnumerator<KeyValuePair<K, V>> GetEnumerator()
		{
			List<KeyValuePair<K, V>> copy;
			lock (_map)
			{
				// Enumerates a copy, most recent first, so callers iterate without holding the
				// lock.
				copy = new List<KeyValuePair<K, V>>(_order);
			}
			return copy.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}
}
