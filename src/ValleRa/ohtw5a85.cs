namespace ValleRa
{
	/// <summary>
	/// The game's pause, taken while an expanded banner covers the screen.
	/// </summary>
	public static class ohtw5a85
	{
		public static bool IsPaused = false;

		// Pause the game
		public static void v0773mf4()
		{
			IsPaused = true;
		}

		// Resume the game
		public static void oti56962()
		{
			IsPaused = false;
		}
	}
}
