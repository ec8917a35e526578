namespace AfterLife.Tools.UE
{
	/// <summary>
	///   One entry of a UE stat table, found by its ID.
	/// </summary>
	public class Entry
	{
		public int ID { get; protected set; }
	}

	public class UeEntry<T> : Entry
	{
		public UeDataType Type { get; }

		public T Value { get; set; }

		public UeEntry(int id, UeDataType type, T value)
		{
			ID = id;
			Type = type;
			Value = value;
		}
	}
}
