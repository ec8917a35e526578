namespace MasterLib.IO
{
	/// <summary>
	///   Endian types.
	/// </summary>
	public enum Endian
	{
		/// <summary>
		/// This is separate from Isolib.STFSPackage.Endian; both are used when opening saves.
		/// </summary>
		Little,
		Big
	}
}
