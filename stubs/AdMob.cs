// Stand-in for the AdMob plug-in (Android): an ad service, not rebuilt. It keeps the state of its
// banner, interstitial and video, and its network answers only when the host (the example, a test)
// calls one of the answer methods of AdMobAndroidManager, which raise the plug-in's own events.
using System;

public enum AdMobAdPlacement
{
	BottomCenter
}

public enum AdMobAndroidAd
{
	smart_banner,
	phone_320x50
}

public static class AdMobAndroid
{
	public static readonly AdSlot Banner = new AdSlot();
	public static readonly AdSlot Interstitial = new AdSlot();
	public static readonly AdSlot Video = new AdSlot();
	public static AdMobAndroidAd BannerType;

	/// <summary>
	/// The ad unit id and placement are ignored in this stub, unlike the plug-in, which sends them
	/// to AdMob; only the banner type is kept.
	/// </summary>
	public static void createBanner(string adUnitId, AdMobAndroidAd type, AdMobAdPlacement placement)
	{
		BannerType = type;
		Banner.Request();
	}

	public static void destroyBanner()
	{
		Banner.Clear();
	}

	/// <summary>
	/// The unit id is ignored in this stub here too, as in requestVideo.
	/// </summary>
	public static void requestInterstital(string adUnitId)
	{
		Interstitial.Request();
	}

	public static bool isInterstitalReady()
	{
		return Interstitial.status == AdSlot.Status.Loaded;
	}

	public static void displayInterstital()
	{
		Interstitial.Show();
	}

	public static void requestVideo(string adUnitId)
	{
		Video.Request();
	}

	public static void displayVideo()
	{
		Video.Show();
	}
}

public static class AdMobAndroidManager
{
#pragma warning disable CS0067	// Raised on a tap or a click-through, which the stand-in has no user for
	public static event Action presentingScreenEvent;
	public static event Action dismissingScreenEvent;
	public static event Action interstitialLeavingApplicationEvent;
#pragma warning restore CS0067
	public static event Action<string> failedToReceiveAdEvent;
	public static event Action receivedAdEvent;
	public static event Action interstitialReceivedAdEvent;
	public static event Action<string> interstitialFailedToReceiveAdEvent;
	public static event Action interstitialPresentingScreenEvent;
	public static event Action interstitialDismissingScreenEvent;
	public static event Action videoReceivedAdEvent;
	public static event Action<string> videoFailedToReceiveAdEvent;
	public static event Action videoPresentingScreenEvent;
	public static event Action videoDismissingScreenEvent;

	// The network's answers
	public static bool BannerLoaded()
	{
		return AdSlot.Raise(AdMobAndroid.Banner.Answer(true), receivedAdEvent);
	}

	public static bool BannerFailed(string error)
	{
		return AdSlot.Raise(AdMobAndroid.Banner.Answer(false), failedToReceiveAdEvent, error);
	}

	public static bool InterstitialLoaded()
	{
		return AdSlot.Raise(AdMobAndroid.Interstitial.Answer(true), interstitialReceivedAdEvent);
	}

	public static bool InterstitialFailed(string error)
	{
		return AdSlot.Raise(AdMobAndroid.Interstitial.Answer(false), interstitialFailedToReceiveAdEvent, error);
	}

	public static bool InterstitialShown()
	{
		return AdSlot.Raise(AdMobAndroid.Interstitial.Shown(), interstitialPresentingScreenEvent);
	}

	public static bool InterstitialClosed()
	{
		return AdSlot.Raise(AdMobAndroid.Interstitial.Closed(), interstitialDismissingScreenEvent);
	}

	public static bool VideoLoaded()
	{
		return AdSlot.Raise(AdMobAndroid.Video.Answer(true), videoReceivedAdEvent);
	}

	public static bool VideoFailed(string error)
	{
		return AdSlot.Raise(AdMobAndroid.Video.Answer(false), videoFailedToReceiveAdEvent, error);
	}

	public static bool VideoShown()
	{
		return AdSlot.Raise(AdMobAndroid.Video.Shown(), videoPresentingScreenEvent);
	}

	public static bool VideoClosed()
	{
		return AdSlot.Raise(AdMobAndroid.Video.Closed(), videoDismissingScreenEvent);
	}
}
