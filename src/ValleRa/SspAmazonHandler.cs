/*
 * Wraps the Amazon banner, through EasyAmazonAdsManager, as the SspBanner provider keyed "amzb".
 * Setup has two stages: the constructor registers init handlers and calls Init only when the
 * EasyAmazonAdsManager GameObject exists, and the banner event handlers are attached only when
 * init completes, which also sets BannerInitiated and _initiated. bannerTimeout is zeroed on hide
 * and on every failure, and restored to 30 before each show. Expanding the banner pauses the game
 * and collapsing it resumes.
 */
using UnityEngine;

namespace ValleRa
{
	public class SspAmazonHandler : SspHandler
	{
		private const string AMAZON_PUB_ID = "YOUR_AMAZON_APP_KEY";

		private GameObject _amazonObj;		// Front-GameObject used to handle callbacks

		public static bool BannerInitiated = false;

		public SspAmazonHandler()
		{
			_key = "amzb";
			// BannerInitiated is static, so it is reset here and a new instance cannot show until
			// its own init succeeds.
			BannerInitiated = false;

			// Get reference to SSP object and appropriate delegates
			_amazonObj = GameObject.Find("EasyAmazonAdsManager");
			// Without the scene object nothing is registered and _initiated stays false, so
			// CanShowBanner never passes.
			if (_amazonObj != null)
			{
				Object.DontDestroyOnLoad(_amazonObj);

				//Initiate Amazon
				EasyAmazonAdsManager.bannerTimeout = 30;
				EasyAmazonAdsManager.bannerLoadRetries = 0;
				EasyAmazonAdsManager.onInit += EasyAmazonAdsManager_OnInitCompleteEvent;
				EasyAmazonAdsManager.onFailedToInit += EasyAmazonAdsManager_OnFailedToInitEvent;
				EasyAmazonAdsManager.isGeolocationEnabled = false;
				EasyAmazonAdsManager.Init (AMAZON_PUB_ID, AmazonBannerSize.Banner_728x90,
				                           AmazonBannerPlacement.BottomCenter, false, false);
			}
		}

		public override void Clear()
		{
			_initiated = false;
			// Init handlers are removed even if init already finished, because removing an
			// unattached delegate does nothing.
			RemoveInitHandlers();

			// Remove event handlers if attached
			if (BannerInitiated)
			{
				BannerInitiated = false;
				
				EasyAmazonAdsManager.onBannerLoaded -= Event_OnBannerLoad;
				EasyAmazonAdsManager.onBannerFailedToLoad -= Event_OnBannerLoadFail;
				EasyAmazonAdsManager.onBannerExpanded -= Event_OnBannerExpand;
				EasyAmazonAdsManager.onBannerCollapsed -= Event_OnBannerCollapse;
			}

			Hide();
			// With the reference gone, AddBannerHandlers cannot attach handlers for this instance
			// again.
			_amazonObj = null;
		}

		public override void InitiateBanner()
		{
			// Any reported failure (_ad_failed) blocks this provider for good, unlike AdMob's
			// allowance of FailuresAllowed failures.
			if (!IsBusy && BannerInitiated && !_ad_failed)
			{
				if (EasyAmazonAdsManager.bannerTimeout <= 0)	// Something re-initialized Amazon
					EasyAmazonAdsManager.bannerTimeout = 30;	// Fix it. Amazon must have problems with re-initialization.
				
				EasyAmazonAdsManager.ShowBanner (AmazonScreenOrientation.AutoRotate);
				
				IsBusy = true;
			}
		}

		public override void Hide()
		{
			if (IsBusy)
			{
				IsBusy = false;
				
				EasyAmazonAdsManager.bannerTimeout = 0;	// No matter what, don't let Amazon restart...
				EasyAmazonAdsManager.HideBanner();
			}
		}

		public override bool CanShowBanner()
		{
			// Adds the init-complete requirement to the base checks of _initiated, failures and a
			// width of at least 728 px.
			return BannerInitiated && base.CanShowBanner();
		}

		public override float GetBannerSize()
		{
			// The size scales with width: 1024 px gives 50 and 2048 px gives 100.
			return 50f * Screen.width / 1024f;
		}

		public override bool ReportsLoad()
		{
			return true;
		}

		#region callbackrs

		// Remove initialization event handlers
		private void RemoveInitHandlers()
		{
			EasyAmazonAdsManager.onInit -= EasyAmazonAdsManager_OnInitCompleteEvent;
			EasyAmazonAdsManager.onFailedToInit -= EasyAmazonAdsManager_OnFailedToInitEvent;
		}

		// Attach banner event handlers
		private void AddBannerHandlers()
		{
			// The BannerInitiated check keeps the handlers from being added twice.
			if (_amazonObj != null && !BannerInitiated)
			{
				EasyAmazonAdsManager.onBannerLoaded += Event_OnBannerLoad;
				EasyAmazonAdsManager.onBannerFailedToLoad += Event_OnBannerLoadFail;
				EasyAmazonAdsManager.onBannerExpanded += Event_OnBannerExpand;
				EasyAmazonAdsManager.onBannerCollapsed += Event_OnBannerCollapse;
				BannerInitiated = true;
			}
		}

		// Delegates to handle initialization events
		private	void EasyAmazonAdsManager_OnInitCompleteEvent(string message) {
			RemoveInitHandlers();
			AddBannerHandlers();
			_initiated = true;
		}
		
		private	void EasyAmazonAdsManager_OnFailedToInitEvent(string error) {
			EasyAmazonAdsManager.bannerTimeout = 0;
			RemoveInitHandlers();
		}

		// Delegates to handle banner events
		private void Event_OnBannerLoad(AmazonAdProperties adReport)
		{
			SspBanner.DisplayBanner(_key);
		}

		private void Event_OnBannerLoadFail(string errorMessage, string consoleMessage)
		{
			// SspBanner.NetworkFailed then calls OnLoadFailed, which sets _ad_failed and blocks
			// InitiateBanner for this instance.
			EasyAmazonAdsManager.bannerTimeout = 0;
			SspBanner.NetworkFailed(_key);
		}

		private void Event_OnBannerExpand()
		{
			GamePause.Pause();
		}
		
		private void Event_OnBannerCollapse()
		{
			GamePause.Resume();
		}
		
		#endregion callbackrs
	}
}
