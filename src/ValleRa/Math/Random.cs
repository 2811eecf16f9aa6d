namespace ValleRa.Math
{
	public static class Random
	{
		private static readonly System.Random _random = new System.Random();

		// A whole number from 0 to count - 1.
		public static int GetRandom(int count)
		{
			lock (_random)
				return _random.Next(count);
		}
	}
}
