namespace ValleRa
{
	/// <summary>
	/// The game's pause, taken while an expanded banner covers the screen.
	/// </summary>
	public static class GamePause
	{
		public static bool IsPaused = false;

		// Pause the game
		public static void Pause()
		{
			IsPaused = true;
		}

		// Resume the game
		public static void Resume()
		{
			IsPaused = false;
		}
	}
}
