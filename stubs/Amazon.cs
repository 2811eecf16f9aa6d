// Stand-in for the Amazon ads plug-in: an ad service, not rebuilt. It keeps the state of its
// start-up, banner and interstitial, and its network answers only when the host (the example, a
// test) calls one of the answer methods below, which raise the plug-in's own events. A scene holds
// its manager object, named "EasyAmazonAdsManager"; the host creates it.
using System;

public enum AmazonBannerSize
{
	Banner_728x90
}

public enum AmazonBannerPlacement
{
	BottomCenter
}

public enum AmazonScreenOrientation
{
	AutoRotate
}

// What the network says of a loaded ad; the game reads none of it.
public class AmazonAdProperties
{
}

public static class EasyAmazonAdsManager
{
	// Seconds between the plug-in's own banner reloads, and its own retries. The stand-in has no
	// clock: it reloads and retries nothing by itself.
	public static int bannerTimeout;
	public static int bannerLoadRetries;
	public static bool isGeolocationEnabled;

	public static readonly AdSlot Start = new AdSlot();
	public static readonly AdSlot Banner = new AdSlot();
	public static readonly AdSlot Interstitial = new AdSlot();
	public static bool BannerExpanded;

	public static event Action<string> onInit;
	public static event Action<string> onFailedToInit;
	public static event Action<AmazonAdProperties> onBannerLoaded;
	public static event Action<string, string> onBannerFailedToLoad;
	public static event Action onBannerExpanded;
	public static event Action onBannerCollapsed;
	public static event Action<AmazonAdProperties> onInterstitialLoaded;
	public static event Action<string, string> onInterstitialFailedToLoad;
	public static event Action onInterstitialShown;
	public static event Action onInterstitialDismissed;

	// The two switches are passed as false by the game; the stand-in reads neither.
	public static void Init(string appKey, AmazonBannerSize size, AmazonBannerPlacement placement, bool switch1, bool switch2)
	{
		Start.Request();
	}

	public static void ShowBanner(AmazonScreenOrientation orientation)
	{
		Banner.Request();
	}

	public static void HideBanner()
	{
		Banner.Clear();
		BannerExpanded = false;
	}

	public static void LoadInterstitial()
	{
		Interstitial.Request();
	}

	public static void ShowInterstitial()
	{
		Interstitial.Show();
	}

	// The network's answers
	public static bool InitDone(bool started, string message)
	{
		return AdSlot.Raise(Start.Answer(started), started ? onInit : onFailedToInit, message);
	}

	public static bool BannerLoaded()
	{
		return AdSlot.Raise(Banner.Answer(true), onBannerLoaded, new AmazonAdProperties());
	}

	public static bool BannerFailed(string error)
	{
		return AdSlot.Raise(Banner.Answer(false), onBannerFailedToLoad, error, error);
	}

	// The user opens the banner's ad over the screen, or closes it again
	public static bool BannerExpand(bool expand)
	{
		bool applied = Banner.status == AdSlot.Status.Loaded && BannerExpanded != expand;
		if (applied)
			BannerExpanded = expand;
		return AdSlot.Raise(applied, expand ? onBannerExpanded : onBannerCollapsed);
	}

	public static bool InterstitialLoaded()
	{
		return AdSlot.Raise(Interstitial.Answer(true), onInterstitialLoaded, new AmazonAdProperties());
	}

	public static bool InterstitialFailed(string error)
	{
		return AdSlot.Raise(Interstitial.Answer(false), onInterstitialFailedToLoad, error, error);
	}

	public static bool InterstitialShown()
	{
		return AdSlot.Raise(Interstitial.Shown(), onInterstitialShown);
	}

	public static bool InterstitialClosed()
	{
		return AdSlot.Raise(Interstitial.Closed(), onInterstitialDismissed);
	}
}
