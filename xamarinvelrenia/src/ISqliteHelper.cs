namespace xamarinvelrenia
{
	public interface IBusinessEntity
	{
		int ID { get; set; }
	}

	/// <summary>
	/// Interface for storing values in a cache.
	/// </summary>
	public interface ICache<TKey, TValue>
	{
		/// <summary>
		/// Put the specified key and value.
		/// </summary>
		/// <param name="key">Key.</param>
		/// <param name="value">Value.</param>
		bool Put(TKey key, TValue value);
        /// <summary>
        /// Removes by value rather than by key.
        /// </summary>
        void ClearValue(TValue value);

		/// <summary>
		/// Gets the specified key.
		/// </summary>
		/// <param name="key">Key.</param>
		TValue Get(TKey key);
	}
}
