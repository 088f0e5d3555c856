/*
 * Bounded linked list: Enqueue appends and drops the oldest item once the limit is passed, while
 * Peek and Dequeue work on the newest item.
 */
using System.Collections.Generic;
 
namespace DrateNex {
    public class LimitedSizeQueue<T> : LinkedList<T> {
        private readonly int _maxSize;
 
        public LimitedSizeQueue(int maxSize) {
            _maxSize = maxSize;
        }
 
        public void Enqueue(T item) {
            AddLast(item);
            if (Count > _maxSize) {
                RemoveFirst();
            }
        }
 
        /// <summary>
        /// Throws NullReferenceException on an empty queue, since Last is then null.
        /// </summary>
        public T Peek() {
            return Last.Value;
        }
 
        public T Dequeue() {
            T val = Peek();
            RemoveLast();
            return val;
        }
 
        public bool IsFull { get { return Count >= _maxSize; } }
    }
}
