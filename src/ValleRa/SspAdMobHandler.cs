/*
 * Wraps the AdMob Android banner as the SspBanner provider keyed "admb". The constructor
 * subscribes four AdMobAndroidManager events, marks the handler ready and sets the static
 * HandlersAttached flag that SspIntMobHandler reads. Clear undoes these steps and hides the
 * banner. SspBanner calls InitiateBanner and Hide, and the callbacks report back: a failed receive
 * goes to NetworkFailed, while receive, present and dismiss all go to DisplayBanner, which ends
 * SspBanner's loading state.
 */
using UnityEngine;

namespace ValleRa
{
	public class SspAdMobHandler : SspHandler
	{
		private const string AD_MOB_AD_UNIT_ID = "YOUR_ADMOB_BANNER_AD_UNIT_ID";

		private const AdMobAdPlacement AD_PLACEMENT_POS = AdMobAdPlacement.BottomCenter;
		private const AdMobAndroidAd AND_PLACEMENT_POS = AdMobAndroidAd.smart_banner;

		private AdMobAndroidAd _placmentPos = AND_PLACEMENT_POS;

		public static bool HandlersAttached = false;

		public SspAdMobHandler()
		{
			_key = "admb";
			AdMobAndroidManager.failedToReceiveAdEvent += ssp_failed_callback;
			AdMobAndroidManager.receivedAdEvent += ssp_received_callback;
			AdMobAndroidManager.presentingScreenEvent += ssp_presented_callback;
			AdMobAndroidManager.dismissingScreenEvent += ssp_dismissed_callback;
			_initiated = true;
			HandlersAttached = true;
			// With two allowed failures, InitiateBanner keeps working until a third failure is
			// reported.
			FailuresAllowed = 2;

			// Screens under 1024 px wide use the fixed 320x50 ad size instead of smart_banner.
			if (Screen.width < 1024)
				_placmentPos = AdMobAndroidAd.phone_320x50;

		}

		public override void Clear()
		{
			_initiated = false;
			HandlersAttached = false;
			AdMobAndroidManager.failedToReceiveAdEvent -= ssp_failed_callback;
			AdMobAndroidManager.receivedAdEvent -= ssp_received_callback;
			AdMobAndroidManager.presentingScreenEvent -= ssp_presented_callback;
			AdMobAndroidManager.dismissingScreenEvent -= ssp_dismissed_callback;
			Hide();
		}

		public override void InitiateBanner()
		{
			if (!IsBusy && !IsRetired())
			{
				AdMobAndroid.createBanner(AD_MOB_AD_UNIT_ID, _placmentPos, AD_PLACEMENT_POS);
				
				IsBusy = true;
			}
		}

		public override void Hide()
		{
			if (IsBusy)
			{
				IsBusy = false;
				
				AdMobAndroid.destroyBanner();
			}
		}

		public override float GetBannerSize()
		{
			float height = 90f;

			if (Screen.dpi > 0f)
			{
				float min_size = 50f;
				// This is the screen height in density-independent units, and above 720 the taller
				// 90-unit banner is assumed. Example: a height of 1080 at 320 dpi gives 540, so 50
				// units, which is 100 px, and times 1.14 that is 114. With an unknown dpi of 0 the
				// 90 default is returned unscaled.
				float resolution = Screen.height * 160f / Screen.dpi;	// Determine device navigation res
				bool is_landscape = resolution > 720f;
				if (is_landscape)
				{	// Landscape height property
					min_size = 90f;
				}
				// set height to an appropriate value that represents the height of the Admob element as it displays.
				height = min_size * Screen.dpi / 160f;

				height *= 1.14f;
			}

			return height;
		}

		public override bool ReportsLoad()
		{
			return true;
		}

		#region callbacks
		private void ssp_failed_callback(string error) {
			SspBanner.NetworkFailed(_key);
		}
		private void ssp_received_callback() {
			SspBanner.DisplayBanner(_key);
		}
		private void ssp_presented_callback() {
			SspBanner.DisplayBanner(_key);
		}
		private	void ssp_dismissed_callback() {
			SspBanner.DisplayBanner(_key);
		}
		#endregion callbacks
	}
}
