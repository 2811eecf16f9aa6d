/*
 * Wraps the AdMob Android interstitial as the SspFullscreen provider keyed "admf". Its events are
 * attached only if SspAdMobHandler.HandlersAttached is true at construction, and the _handlers
 * flag that records this gates loading and readiness. A received ad reports loaded and a failure
 * reports a load failure. Presenting reports an open display, while dismissing or leaving the app
 * reports it closed.
 */
using UnityEngine;

namespace ValleRa
{
	public class SspIntMobHandler : SspInterstitialHandler
	{
		private const string AD_MOB_INTERSTITIAL_AD_UNIT_ID = "YOUR_ADMOB_INTERSTITIAL_AD_UNIT_ID";

		private bool _handlers;

		public SspIntMobHandler()
		{
			_key = "admf";

			// Add event handlers for Interstitial
			if (SspAdMobHandler.HandlersAttached)
			{
				AdMobAndroidManager.interstitialDismissingScreenEvent += interstitial_dismissed_callback;
				AdMobAndroidManager.interstitialFailedToReceiveAdEvent += interstitial_failed_callback;
				AdMobAndroidManager.interstitialLeavingApplicationEvent += newInterstitial_left_callback;
				AdMobAndroidManager.interstitialPresentingScreenEvent += interstitial_presented_callback;
				AdMobAndroidManager.interstitialReceivedAdEvent += newInterstitial_received_callback;
				_handlers = true;
			}
		}

		public override void Clear()
		{
			// Remove event handlers for Interstitial
			if (_handlers)
			{
				_handlers = false;

				AdMobAndroidManager.interstitialDismissingScreenEvent -= interstitial_dismissed_callback;
				AdMobAndroidManager.interstitialFailedToReceiveAdEvent -= interstitial_failed_callback;
				AdMobAndroidManager.interstitialLeavingApplicationEvent -= newInterstitial_left_callback;
				AdMobAndroidManager.interstitialPresentingScreenEvent -= interstitial_presented_callback;
				AdMobAndroidManager.interstitialReceivedAdEvent -= newInterstitial_received_callback;
			}
		}

		public override bool IsFullScreenLoaded()
		{
			// Both the loaded flag set through OnLoaded and the plugin's own ready check must
			// hold.
			return _handlers && _ad_loaded && AdMobAndroid.isInterstitalReady();
		}

		public override void Show()
		{
			// Clearing IsBusy and _ad_loaded first lets the next load request a fresh
			// interstitial.
			ResetState();
			AdMobAndroid.displayInterstital();
		}

		public override void LoadingStarted()
		{
			// When nothing is requested, IsBusy stays false, and SspFullscreen.LoadCurrent treats
			// that as a failure and moves to the next provider.
			if (_handlers && !IsBusy && !_ad_loaded)
			{
				AdMobAndroid.requestInterstital(AD_MOB_INTERSTITIAL_AD_UNIT_ID);
				
				IsBusy = true;
			}
		}

		#region callbacks
		private void interstitial_dismissed_callback() {
			SspFullscreen.OnFullscreenDisplayed(true, _key);
		}
		
		private void interstitial_failed_callback(string returnValue) {
			SspFullscreen.OnFullscreenLoadFailed(_key);
		}
		
		private void newInterstitial_left_callback() {
			SspFullscreen.OnFullscreenDisplayed(true, _key);
		}
		
		private void interstitial_presented_callback() {
			SspFullscreen.OnFullscreenDisplayed(false, _key);
		}
		
		private void newInterstitial_received_callback() {
			SspFullscreen.OnFullscreenLoaded(_key);
		}
		#endregion callbacks
	}
}
