namespace AfterLife.Tools.UE
{
	/// <summary>
	///   Data Types.
	/// </summary>
	public enum UeDataType
	{
		/// <summary>
		/// None is 0, the default of an unset field.
		/// </summary>
		None,
		Int32
	}
}
