namespace AfterLife
{
	/// <summary>
	/// Delegate for UpdateProfile
	/// </summary>
	public delegate void OnProfileUpdate();

	/// <summary>
	/// Notification Text
	/// </summary>
	public enum Notification
	{
		/// <summary>
		/// Selects the text passed to AfterLife.ShowNotification.
		/// </summary>
		XUID_REQUIRED,
		DATA_SAVE
	}

	/// <summary>
	/// Dialog Text
	/// </summary>
	public enum Dialog
	{
		/// <summary>
		/// EXIT confirms closing. LOAD_NEW confirms replacing a loaded save.
		/// </summary>
		EXIT,
		LOAD_NEW
	}
}
