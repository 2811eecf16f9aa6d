// for AppLovin ads
using UnityEngine;

namespace ValleRa
{
	/// <summary>
	/// Receives AppLovin's string events through a Unity message on this component and forwards
	/// them under the "alvf" key.
	/// </summary>
	public class EventCallback_AppLovin : MonoBehaviour
	{
		public const string APPLOVIN_KEY = "alvf";

		#region CALLBACK
		// Call back from AppLovin SDK. Full-screen Video
		void onAppLovinEventReceived(string ev)
		{
			if (ev.Equals("LOADINTERFAILED"))
			{
				// Applovin has failed to load a video
				SspFullscreen.OnFullscreenLoadFailed(APPLOVIN_KEY);
			}
			else if (ev.Equals("LOADEDINTER"))
			{
				// Applovin has successfully loaded a video
				SspFullscreen.OnFullscreenLoaded(APPLOVIN_KEY);
			}
			else if (ev.Equals("DISPLAYEDINTER") || ev.Equals("VIDEOBEGAN"))
			{
				// Applovin video screen is appeared
				SspFullscreen.OnFullscreenDisplayed(false, APPLOVIN_KEY);
			}
			else if (ev.Equals("HIDDENINTER") || ev.Equals("CLICKED") || ev.Equals("VIDEOSTOPPED"))
			{
				// close button of Applovin
				SspFullscreen.OnFullscreenDisplayed(true, APPLOVIN_KEY);
			}
		}
		#endregion
	}
}
