using System;
using UnityEngine;

namespace ValleRa
{
	/// <summary>
	/// Base banner provider; subclasses set _key, _initiated and FailuresAllowed and override the
	/// display calls.
	/// </summary>
	public class SspHandler
	{
		protected string _key;				// Used for internal purposes
		protected bool _initiated;			// When true, use the functions
		protected bool _ad_failed;			// Indicates the provider has reported a failure

		public bool IsBusy			= false;	// Indicates the banner is created and showing
		public int FailureCount  = 0;		// Number of failures reported
		public int FailuresAllowed	= 0;		// Number of failures allowed before the provider is skipped

		#region Default functions
		
		public SspHandler()
		{
			// Every member MUST have it's own constructor
			_initiated = false;
			IsBusy = false;
			_ad_failed = false;
		}
		public virtual void Clear()
		{
		}
		public virtual void InitiateBanner()
		{
		}
		public virtual void Hide()
		{
		}
		public virtual bool CanShowBanner()
		{
			// Banners are allowed only at 728 px width or more, and never after the provider
			// exceeded its allowed failures.
			return _initiated && !IsRetired() && !(Screen.width < SspBanner.MIN_LAND_PX_W);
		}
		public virtual float GetBannerSize()
		{
			return 0;
		}
		public virtual bool ReportsLoad()
		{
			return false;
		}

		public void OnLoadFailed()
		{
			_ad_failed = true;
			// Once this exceeds FailuresAllowed the handler counts as retired and is skipped for
			// the life of this instance.
			FailureCount++;
		}

		public bool HasKey(String key)
		{
			return (StringUtil.Equal(key, _key, false));
		}

		protected bool IsRetired()
		{
			// Example: FailuresAllowed 2 means the third reported failure retires the provider.
			return _ad_failed && FailureCount > FailuresAllowed;
		}
		#endregion Default functions
	}
}
