using System;

namespace ValleRa
{
	/// <summary>
	/// Base full-screen provider; default is blocking, no preload, never converted.
	/// </summary>
	public class SspInterstitialHandler
	{
		protected string _key;				// Used for internal purposes
		protected bool _ad_loaded;			// Indicates the provider reported a loaded ad
		/// <summary>
		/// Cleared by the next loaded ad, so IsFullScreenLoaded in this base class is true again
		/// once a later load succeeds.
		/// </summary>
		protected bool _ad_failed;			// Indicates the provider reported a load failure

		public bool IsBusy;					// Indicates a load was requested and is in progress

		public SspInterstitialHandler()
		{
			IsBusy = false;
			_ad_loaded = false;
		}

		public virtual void Clear()
		{
		}

		public virtual void Show()
		{
		}

		public virtual void LoadingStarted()
		{
		}

		public virtual bool IsFullScreenLoaded()
		{
			return _ad_loaded && !_ad_failed;
		}

		public virtual bool IsBlocking()
		{
			return true;
		}

		public virtual bool SupportsPreload()
		{
			return false;
		}

		public virtual bool IsConverted()
		{
			return false;
		}

		public virtual void OnLoaded()
		{
			_ad_loaded = true;
			_ad_failed = false;
		}

		public virtual void OnLoadFailed()
		{
			IsBusy = false;
			_ad_loaded = false;
			// Clearing IsBusy lets SspFullscreen move on and lets LoadCurrent request again.
			_ad_failed = true;
		}

		public bool HasKey(String key)
		{
			return StringUtil.Equal(key, _key, false);
		}

		protected void ResetState()
		{
			IsBusy = false;
			_ad_loaded = false;
		}
	}
}
