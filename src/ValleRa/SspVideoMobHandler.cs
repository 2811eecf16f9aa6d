// Full-screen provider on the AdMob plug-in's video ad (key "admv").
namespace ValleRa
{
	public class SspVideoMobHandler : SspInterstitialHandler
	{
		private const string AD_MOB_VIDEO_AD_UNIT_ID = "YOUR_ADMOB_VIDEO_AD_UNIT_ID";

		/// <summary>
		/// Each instance adds four handlers to AdMobAndroidManager's static events. Until Clear
		/// removes them, a dropped handler keeps forwarding video events under "admv".
		/// </summary>
		public SspVideoMobHandler()
		{
			_key = "admv";

			AdMobAndroidManager.videoReceivedAdEvent += video_received_callback;
			AdMobAndroidManager.videoFailedToReceiveAdEvent += video_failed_callback;
			AdMobAndroidManager.videoPresentingScreenEvent += video_presented_callback;
			AdMobAndroidManager.videoDismissingScreenEvent += video_dismissed_callback;
		}

		public override void Clear()
		{
			AdMobAndroidManager.videoReceivedAdEvent -= video_received_callback;
			AdMobAndroidManager.videoFailedToReceiveAdEvent -= video_failed_callback;
			AdMobAndroidManager.videoPresentingScreenEvent -= video_presented_callback;
			AdMobAndroidManager.videoDismissingScreenEvent -= video_dismissed_callback;
		}

		/// <summary>
		/// ResetState runs before displayVideo, so the state is reset before the plug-in can call
		/// back for this showing.
		/// </summary>
		public override void Show()
		{
			ResetState();
			AdMobAndroid.displayVideo();
		}

		/// <summary>
		/// Requests a video only when none is pending or loaded, and sets IsBusy after the request.
		/// </summary>
		public override void LoadingStarted()
		{
			if (!IsBusy && !_ad_loaded)
			{
				AdMobAndroid.requestVideo(AD_MOB_VIDEO_AD_UNIT_ID);

				IsBusy = true;
			}
		}

		#region callbacks
		private void video_received_callback() {
			SspFullscreen.OnFullscreenLoaded(_key);
		}

		/// <summary>
		/// The failure text is not passed on.
		/// </summary>
		private void video_failed_callback(string returnValue) {
			SspFullscreen.OnFullscreenLoadFailed(_key);
		}

		private void video_presented_callback() {
			SspFullscreen.OnFullscreenDisplayed(false, _key);
		}

		private void video_dismissed_callback() {
			SspFullscreen.OnFullscreenDisplayed(true, _key);
		}
		#endregion callbacks
	}
}
