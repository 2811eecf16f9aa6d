// Full-screen provider on the AppLovin plug-in (key "alvf"). The plug-in's events reach
// SspFullscreen through EventCallback_AppLovin, so this handler attaches none. AppLovin keeps a
// loaded ad until it is shown, so this provider preloads.
namespace ValleRa
{
	public class SspAppLovinHandler : SspInterstitialHandler
	{
		public SspAppLovinHandler()
		{
			_key = EventCallback_AppLovin.APPLOVIN_KEY;
		}

		public override bool SupportsPreload()
		{
			return true;
		}

		public override void Show()
		{
			ResetState();
			AppLovin.ShowInterstitial();
		}

		public override void LoadingStarted()
		{
			if (!IsBusy && !_ad_loaded)
			{
				AppLovin.LoadInterstitial();

				IsBusy = true;
			}
		}
	}
}
