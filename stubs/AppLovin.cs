// Stand-in for the AppLovin plug-in: an ad service, not rebuilt. It keeps the state of its
// interstitial, and its network answers only when the host (the example, a test) calls one of the
// answer methods below. It delivers each event as Unity delivers a message: to the method
// onAppLovinEventReceived of the components on the scene object named ListenerObject, which the
// host creates.
using UnityEngine;

public static class AppLovin
{
	public const string ListenerObject = "AppLovinListener";

	public static readonly AdSlot Interstitial = new AdSlot();

	public static void LoadInterstitial()
	{
		Interstitial.Request();
	}

	public static void ShowInterstitial()
	{
		Interstitial.Show();
	}

	// The network's answers
	public static bool InterstitialLoaded(bool loaded)
	{
		return Send(Interstitial.Answer(loaded), loaded ? "LOADEDINTER" : "LOADINTERFAILED");
	}

	public static bool InterstitialShown()
	{
		return Send(Interstitial.Shown(), "DISPLAYEDINTER");
	}

	public static bool InterstitialClosed()
	{
		return Send(Interstitial.Closed(), "HIDDENINTER");
	}

	private static bool Send(bool applied, string ev)
	{
		GameObject listener = GameObject.Find(ListenerObject);
		if (applied && listener != null)
			listener.SendMessage("onAppLovinEventReceived", ev);
		return applied;
	}
}
