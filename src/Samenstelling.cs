namespace Stock
{
	/// <summary>
	/// Summary description for Samenstelling.
	/// </summary>
	public struct Samenstelling
	{
        /// <summary>
        /// Samenstelling is a value type, so each copy is separate. List.Remove finds an entry by
        /// equal field values.
        /// </summary>
        public Component component;
        public int aantal;
	}
}
