namespace ValleRa
{
	/// <summary>
	/// The game's purchase state.
	/// </summary>
	public static class fyb60f0o
	{
		// Ads stopped: set only once the no-ads purchase is made. Off (unpaid) by default.
		public static bool eab6m6a7 = false;
	}
}
