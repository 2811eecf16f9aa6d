// Full-screen provider on the Amazon plug-in's interstitial (key "amzf").
namespace ValleRa
{
	public class SspIntAmazonHandler : SspInterstitialHandler
	{
		/// <summary>
		/// Adds four handlers to the plug-in's static events, which then keep this instance alive.
		/// Clear must remove the same four before the handler is dropped, or two instances would
		/// both report under "amzf".
		/// </summary>
		public SspIntAmazonHandler()
		{
			_key = "amzf";

			EasyAmazonAdsManager.onInterstitialLoaded += interstitial_loaded_callback;
			EasyAmazonAdsManager.onInterstitialFailedToLoad += interstitial_failed_callback;
			EasyAmazonAdsManager.onInterstitialShown += interstitial_shown_callback;
			EasyAmazonAdsManager.onInterstitialDismissed += interstitial_dismissed_callback;
		}

		public override void Clear()
		{
			EasyAmazonAdsManager.onInterstitialLoaded -= interstitial_loaded_callback;
			EasyAmazonAdsManager.onInterstitialFailedToLoad -= interstitial_failed_callback;
			EasyAmazonAdsManager.onInterstitialShown -= interstitial_shown_callback;
			EasyAmazonAdsManager.onInterstitialDismissed -= interstitial_dismissed_callback;
		}

		public override void Show()
		{
			ResetState();
			EasyAmazonAdsManager.ShowInterstitial();
		}

		/// <summary>
		/// Starts one request at a time: while IsBusy is set or an ad is loaded, further calls do
		/// nothing.
		/// </summary>
		public override void LoadingStarted()
		{
			if (!IsBusy && !_ad_loaded)
			{
				EasyAmazonAdsManager.LoadInterstitial();

				IsBusy = true;
			}
		}

		#region callbacks
		private void interstitial_loaded_callback(AmazonAdProperties adReport) {
			SspFullscreen.OnFullscreenLoaded(_key);
		}

		/// <summary>
		/// Both plug-in messages are dropped; only this handler's key reaches SspFullscreen.
		/// </summary>
		private void interstitial_failed_callback(string errorMessage, string consoleMessage) {
			SspFullscreen.OnFullscreenLoadFailed(_key);
		}

		private void interstitial_shown_callback() {
			SspFullscreen.OnFullscreenDisplayed(false, _key);
		}

		/// <summary>
		/// Dismissal passes true and showing passes false as OnFullscreenDisplayed's first
		/// argument.
		/// </summary>
		private void interstitial_dismissed_callback() {
			SspFullscreen.OnFullscreenDisplayed(true, _key);
		}
		#endregion callbacks
	}
}
