namespace ValleRa
{
	/// <summary>
	/// The game's side of the banner notifications from SspBanner.
	/// </summary>
	public static class BannerListener
	{
		// True while the game lays out its screen without the banner
		public static bool BannerHidden = false;

		// The banner was hidden (true) or may show again (false)
		public static void SetBannerHidden(bool hidden)
		{
			BannerHidden = hidden;
		}
	}
}
