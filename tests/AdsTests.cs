using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using ValleRa;
using Xunit;

[CollectionDefinition("Ads", DisableParallelization = true)]
public class AdsCollection
{
}

// The controllers are static: each test starts from a clean state through their own calls.
[Collection("Ads")]
public class AdsTests : IDisposable
{
	private static readonly string[] FullscreenKeys = { "alvf", "amzf", "admv", "admf" };

	// Each network's answers for a full-screen key: loaded or failed, shown, closed
	private static readonly Dictionary<string, (Func<bool, bool> load, Func<bool> shown, Func<bool> closed)> Networks =
		new Dictionary<string, (Func<bool, bool>, Func<bool>, Func<bool>)>
		{
			{ "alvf", (AppLovin.InterstitialLoaded, AppLovin.InterstitialShown, AppLovin.InterstitialClosed) },
			{ "amzf", (ok => ok ? EasyAmazonAdsManager.InterstitialLoaded() : EasyAmazonAdsManager.InterstitialFailed("no fill"),
				EasyAmazonAdsManager.InterstitialShown, EasyAmazonAdsManager.InterstitialClosed) },
			{ "admv", (ok => ok ? AdMobAndroidManager.VideoLoaded() : AdMobAndroidManager.VideoFailed("no fill"),
				AdMobAndroidManager.VideoShown, AdMobAndroidManager.VideoClosed) },
			{ "admf", (ok => ok ? AdMobAndroidManager.InterstitialLoaded() : AdMobAndroidManager.InterstitialFailed("no fill"),
				AdMobAndroidManager.InterstitialShown, AdMobAndroidManager.InterstitialClosed) },
		};

	static AdsTests()
	{
		new GameObject("EasyAmazonAdsManager");
		new GameObject(AppLovin.ListenerObject).AddComponent<EventCallback_AppLovin>();
	}

	public AdsTests()
	{
		Screen.width = 1280;
		Screen.height = 800;
		Screen.dpi = 160;
		Application.internetReachability = NetworkReachability.Reachable;
		BannerListener.BannerHidden = false;
		GamePause.IsPaused = false;
	}

	public void Dispose()
	{
		foreach (var network in Networks.Values)
			network.closed();
		fyb60f0o.eab6m6a7 = false;
		SspFullscreen.SetMaxDisplays(3);
		SspFullscreen.Disable();
		SspBanner.DisableAd();
		foreach (AdSlot slot in new[] { AdMobAndroid.Banner, AdMobAndroid.Interstitial, AdMobAndroid.Video, EasyAmazonAdsManager.Start,
			EasyAmazonAdsManager.Banner, EasyAmazonAdsManager.Interstitial, AppLovin.Interstitial })
			slot.Clear();
	}

	// Moves a controller's clock back, as if that many seconds had passed
	private static void Elapse(Type controller, double seconds)
	{
		FieldInfo field = controller.GetField("_statusTime", BindingFlags.NonPublic | BindingFlags.Static);
		field.SetValue(null, ((DateTime) field.GetValue(null)).AddSeconds(-seconds));
	}

	private static string FullscreenLoading()
	{
		return FullscreenKeys.SingleOrDefault(SspFullscreen.IsLoading);
	}

	// Enables full-screen ads until the random start falls on the given provider, and loads there
	private static void StartFullscreenAt(string key)
	{
		for (int tries = 0; tries < 100; tries++)
		{
			SspFullscreen.Enable();
			SspFullscreen.StartLoading();
			if (FullscreenLoading() == key)
				return;
			SspFullscreen.Disable();
			foreach (var network in Networks.Values)
				network.load(false);
		}
		throw new InvalidOperationException("the start never fell on " + key);
	}

	private static void ShowAndClose(string key)
	{
		Assert.True(Networks[key].load(true));
		Assert.True(SspFullscreen.IsFullscreenReady());
		SspFullscreen.UpdateDisplay(false);
		Assert.True(SspFullscreen.IsDisplaying(key));
		Assert.True(Networks[key].shown());
		Assert.True(Networks[key].closed());
		Assert.True(SspFullscreen.IsDisplayClosed());
	}

	private static void EnableBanner(bool amazonStarted)
	{
		SspBanner.EnableAd();
		if (amazonStarted)
			Assert.True(EasyAmazonAdsManager.InitDone(true, "started"));
		SspBanner.OnActiveUpdate();
	}

	// The controllers' lock works as its default value, and the holding thread may take it again
	[Fact]
	public void DefaultLockIsSharedAndReentrant()
	{
		PropertyLock held = default(PropertyLock);
		held.Enter();
		held.Enter();
		bool takenElsewhere = TryTake();
		held.Exit();
		held.Exit();
		Assert.False(takenElsewhere);
		Assert.True(TryTake());
	}

	// Takes and releases another default lock on another thread, within a short wait
	private static bool TryTake()
	{
		PropertyLock other = default(PropertyLock);
		return System.Threading.Tasks.Task.Run(() => { other.Enter(); other.Exit(); }).Wait(500);
	}

	// The cycle starts on Amazon; while Amazon has not started, AdMob shows the banner
	[Fact]
	public void BannerShowsThroughAdMobWhileAmazonHasNotStarted()
	{
		EnableBanner(false);
		Assert.True(SspBanner.IsBannerLoading("admb"));
		Assert.Equal(AdMobAndroidAd.smart_banner, AdMobAndroid.BannerType);
		Assert.True(AdMobAndroidManager.BannerLoaded());
		Assert.False(SspBanner.IsBannerLoading("admb"));
		Assert.Equal(AdSlot.Status.Loaded, AdMobAndroid.Banner.status);
		Assert.False(SspBanner.IsDownloadNotAllowed);
	}

	[Fact]
	public void BannerShowsThroughAmazonOnceStarted()
	{
		EnableBanner(true);
		Assert.True(SspBanner.IsBannerLoading("amzb"));
		Assert.True(EasyAmazonAdsManager.BannerLoaded());
		Assert.False(SspBanner.IsBannerLoading("amzb"));
		Assert.Equal(AdSlot.Status.None, AdMobAndroid.Banner.status);

		// The next refresh waits for the interval
		SspBanner.OnActiveUpdate();
		Assert.Equal(AdSlot.Status.Loaded, EasyAmazonAdsManager.Banner.status);
	}

	// A failure moves the cycle on; Amazon drops out after its first failure
	[Fact]
	public void BannerFailureMovesToTheNextProviderAndAmazonDropsOut()
	{
		EnableBanner(true);
		Assert.True(EasyAmazonAdsManager.BannerFailed("no fill"));
		Assert.True(SspBanner.IsBannerLoading("admb"));

		Assert.True(AdMobAndroidManager.BannerFailed("no fill"));
		Assert.True(SspBanner.IsBannerLoading("admb"));
		Assert.Equal(AdSlot.Status.None, EasyAmazonAdsManager.Banner.status);
	}

	// AdMob is allowed FailuresAllowed (2) failures; the third retires it
	[Fact]
	public void AdMobDropsOutOnceItsFailuresPassTheAllowance()
	{
		EnableBanner(false);
		for (int failure = 1; failure <= 2; failure++)
		{
			Assert.True(AdMobAndroidManager.BannerFailed("no fill"));
			Assert.True(SspBanner.IsBannerLoading("admb"));
		}
		Assert.True(AdMobAndroidManager.BannerFailed("no fill"));
		Assert.False(SspBanner.IsBannerLoading("admb"));
		Assert.Equal(AdSlot.Status.None, AdMobAndroid.Banner.status);
	}

	// A provider still loading at the BANNER_LOAD_RETRY-th refresh check is dropped
	[Fact]
	public void StalledBannerIsDroppedAfterTheRetryChecks()
	{
		EnableBanner(false);
		Assert.True(EasyAmazonAdsManager.InitDone(true, "started"));
		Elapse(typeof(SspBanner), 16);
		SspBanner.OnActiveUpdate();
		Assert.True(SspBanner.IsBannerLoading("admb"));

		Elapse(typeof(SspBanner), 16);
		SspBanner.OnActiveUpdate();
		Assert.True(SspBanner.IsBannerLoading("amzb"));
		Assert.Equal(AdSlot.Status.None, AdMobAndroid.Banner.status);
	}

	[Fact]
	public void BannerTimeToResetOnlyWhileLoadingPastTheTimeout()
	{
		Assert.True(SspBanner.CheckIfTimeToReset());
		EnableBanner(false);
		Assert.False(SspBanner.CheckIfTimeToReset());
		Elapse(typeof(SspBanner), 8);
		Assert.True(SspBanner.CheckIfTimeToReset());
	}

	// A hide while loading waits for the provider's answer
	[Fact]
	public void HideWhileLoadingWaitsForTheAnswer()
	{
		EnableBanner(false);
		SspBanner.NetworkOnline();
		Assert.False(SspBanner.IsDownloadNotAllowed);
		Assert.Equal(AdSlot.Status.Requested, AdMobAndroid.Banner.status);

		Assert.True(AdMobAndroidManager.BannerLoaded());
		Assert.True(SspBanner.IsDownloadNotAllowed);
		Assert.Equal(AdSlot.Status.None, AdMobAndroid.Banner.status);
	}

	// A failure during a pending hide ends the hide instead of trying the next provider
	[Fact]
	public void FailureDuringPendingHideTriesNoOtherProvider()
	{
		EnableBanner(false);
		Assert.True(EasyAmazonAdsManager.InitDone(true, "started"));
		SspBanner.NetworkOnline();
		Assert.True(AdMobAndroidManager.BannerFailed("no fill"));
		Assert.True(SspBanner.IsDownloadNotAllowed);
		Assert.Equal(AdSlot.Status.None, EasyAmazonAdsManager.Banner.status);
		Assert.False(SspBanner.IsBannerLoading("amzb"));
	}

	[Fact]
	public void HideWhenShownIsImmediateAndDisableClearsTheProviders()
	{
		EnableBanner(false);
		Assert.True(AdMobAndroidManager.BannerLoaded());
		SspBanner.NetworkOnline();
		Assert.Equal(AdSlot.Status.None, AdMobAndroid.Banner.status);

		SspBanner.DisableAd();
		Assert.True(SspBanner.IsDownloadNotAllowed);
		Assert.False(SspAdMobHandler.HandlersAttached);
		Assert.False(SspAmazonHandler.BannerInitiated);
	}

	// Ads stopped hide the banner and tell the game; allowed again, the game is told
	[Fact]
	public void AdsStoppedAndAllowedAgainTellTheGame()
	{
		EnableBanner(false);
		Assert.True(AdMobAndroidManager.BannerLoaded());

		fyb60f0o.eab6m6a7 = true;
		SspBanner.UpdatePlatformActiveStatus();
		Assert.True(BannerListener.BannerHidden);
		Assert.Equal(AdSlot.Status.None, AdMobAndroid.Banner.status);

		fyb60f0o.eab6m6a7 = false;
		SspBanner.UpdatePlatformActiveStatus();
		Assert.False(BannerListener.BannerHidden);
		Assert.False(SspBanner.IsDownloadNotAllowed);
	}

	// The height reserved for the banner
	[Fact]
	public void BannerHeightFollowsScreenConnectivityAndBannerSizes()
	{
		EnableBanner(false);
		// Landscape: the AdMob banner, 90 dp * 1.14 = 102.6 px, over 11.2% of 800
		Assert.Equal(104f, SspBanner.GetBannerHeight());

		Screen.width = 600;
		Screen.height = 1920;
		Assert.Equal(212f, SspBanner.GetBannerHeight());

		Screen.width = 1280;
		Screen.height = 800;
		Application.internetReachability = NetworkReachability.NotReachable;
		Assert.Equal(88f, SspBanner.GetBannerHeight());
	}

	// Amazon's banner expanded pauses the game, collapsed resumes it
	[Fact]
	public void AmazonBannerExpandedPausesTheGame()
	{
		EnableBanner(true);
		Assert.True(EasyAmazonAdsManager.BannerLoaded());
		Assert.True(EasyAmazonAdsManager.BannerExpand(true));
		Assert.True(GamePause.IsPaused);
		Assert.True(EasyAmazonAdsManager.BannerExpand(false));
		Assert.False(GamePause.IsPaused);
	}

	// A full-screen ad loaded, ready, shown and closed
	[Fact]
	public void FullscreenLoadsShowsAndCloses()
	{
		StartFullscreenAt("admv");
		Assert.Equal(AdSlot.Status.Requested, AdMobAndroid.Video.status);
		Assert.False(SspFullscreen.IsFullscreenReady());
		ShowAndClose("admv");
		Assert.False(SspFullscreen.IsConverted());
	}

	// Later displays need DISPLAY_INTERVAL seconds since the last, up to the cap
	[Fact]
	public void SecondDisplayWaitsForTheIntervalAndTheCapStops()
	{
		SspFullscreen.SetMaxDisplays(2);
		StartFullscreenAt("admv");
		ShowAndClose("admv");

		// The AdMob interstitial needs the banner's AdMob handler, so the cycle passes to AppLovin
		SspFullscreen.StartLoading();
		Assert.Equal("alvf", FullscreenLoading());
		Assert.True(AppLovin.InterstitialLoaded(true));
		SspFullscreen.UpdateDisplay(false);
		Assert.False(SspFullscreen.IsDisplaying("alvf"));

		Elapse(typeof(SspFullscreen), 46);
		SspFullscreen.UpdateDisplay(false);
		Assert.True(SspFullscreen.IsDisplaying("alvf"));
		Assert.True(AppLovin.InterstitialClosed());

		SspFullscreen.UpdateDisplay(false);
		SspFullscreen.StartLoading();
		Assert.Null(FullscreenLoading());
		Assert.Equal(AdSlot.Status.None, EasyAmazonAdsManager.Interstitial.status);
	}

	// UpdateDisplay(true) shows only a provider that preloads and blocks
	[Fact]
	public void PreloadDisplayShowsOnlyAPreloadingProvider()
	{
		StartFullscreenAt("admv");
		Assert.True(AdMobAndroidManager.VideoLoaded());
		SspFullscreen.UpdateDisplay(true);
		Assert.False(SspFullscreen.IsDisplaying("admv"));
		SspFullscreen.Disable();

		StartFullscreenAt("alvf");
		Assert.True(AppLovin.InterstitialLoaded(true));
		SspFullscreen.UpdateDisplay(true);
		Assert.True(SspFullscreen.IsDisplaying("alvf"));
	}

	// A failure, or LOAD_RETRY checks without a loaded ad, move to the next provider
	[Fact]
	public void FullscreenFailureAndRetryChecksMoveToTheNextProvider()
	{
		StartFullscreenAt("alvf");
		Assert.True(AppLovin.InterstitialLoaded(false));
		Assert.Equal("amzf", FullscreenLoading());

		Assert.False(SspFullscreen.IsFullscreenReady());
		Assert.Equal("amzf", FullscreenLoading());
		Assert.False(SspFullscreen.IsFullscreenReady());
		Assert.Equal("admv", FullscreenLoading());

		// The AdMob interstitial declines, and the cycle stops where it began
		Assert.True(AdMobAndroidManager.VideoFailed("no fill"));
		Assert.Null(FullscreenLoading());
		Assert.Equal(AdSlot.Status.None, AppLovin.Interstitial.status);
	}

	// A provider that failed once shows the ad it loads later
	[Fact]
	public void ProviderShowsALaterAdAfterAFailure()
	{
		StartFullscreenAt("alvf");
		Assert.True(AppLovin.InterstitialLoaded(false));
		Assert.True(EasyAmazonAdsManager.InterstitialFailed("no fill"));
		Assert.True(AdMobAndroidManager.VideoFailed("no fill"));

		SspFullscreen.UpdateDisplay(false);
		SspFullscreen.StartLoading();
		Assert.Equal("alvf", FullscreenLoading());
		ShowAndClose("alvf");
	}

	// Disable while an ad is shown waits for its close; the reset timeout
	[Fact]
	public void DisableWhileShownWaitsForTheClose()
	{
		StartFullscreenAt("admv");
		Assert.True(AdMobAndroidManager.VideoLoaded());
		SspFullscreen.UpdateDisplay(false);

		Assert.False(SspFullscreen.CheckIfTimeToReset());
		Assert.False(SspFullscreen.CheckIfTimeToReset());
		Elapse(typeof(SspFullscreen), 91);
		Assert.True(SspFullscreen.CheckIfTimeToReset());

		SspFullscreen.Disable();
		Assert.True(SspFullscreen.IsDisplaying("admv"));
		Assert.True(AdMobAndroidManager.VideoClosed());
		Assert.True(SspFullscreen.IsDisplayClosed());
		SspFullscreen.StartLoading();
		Assert.Null(FullscreenLoading());
	}

	// The first check while a display is open arms the timer, even past the timeout
	[Fact]
	public void ResetTimeoutIsCheckedFromTheSecondCall()
	{
		StartFullscreenAt("alvf");
		Assert.True(AppLovin.InterstitialLoaded(true));
		SspFullscreen.UpdateDisplay(false);
		Elapse(typeof(SspFullscreen), 91);
		Assert.False(SspFullscreen.CheckIfTimeToReset());
		Assert.True(SspFullscreen.CheckIfTimeToReset());
	}

	[Fact]
	public void NoFullscreenOnShortScreensOrOffline()
	{
		Screen.height = 479;
		SspFullscreen.Enable();
		SspFullscreen.StartLoading();
		Assert.Null(FullscreenLoading());

		Screen.height = 800;
		Application.internetReachability = NetworkReachability.NotReachable;
		SspFullscreen.Enable();
		SspFullscreen.StartLoading();
		Assert.Null(FullscreenLoading());
	}

	// AppLovin's events arrive as a Unity message on EventCallback_AppLovin's object
	[Fact]
	public void AppLovinEventsReachTheControllerThroughTheSceneObject()
	{
		StartFullscreenAt("alvf");
		Assert.True(AppLovin.InterstitialLoaded(true));
		Assert.True(SspFullscreen.IsFullscreenReady());
		SspFullscreen.UpdateDisplay(false);

		GameObject listener = GameObject.Find(AppLovin.ListenerObject);
		listener.SendMessage("onAppLovinEventReceived", "VIDEOBEGAN");
		Assert.True(SspFullscreen.IsDisplaying("alvf"));
		listener.SendMessage("onAppLovinEventReceived", "CLICKED");
		Assert.True(SspFullscreen.IsDisplayClosed());
	}
}
