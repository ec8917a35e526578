using System;

namespace AfterLife.Editors.CoH
{
	/// <summary>
	///   Unit tiers.
	/// </summary>
	[Flags]
	public enum UnitTier
	{
		/// <summary>
		/// These are bit flags. Elite or Champion combined with Special changes the minion cap.
		/// </summary>
		Core = 0x1,
		Elite = 0x2,
		Champion = 0x4,
		Special = 0x8
	}
}
