using System;
using UnityEngine;

namespace ValleRa
{
	/// <summary>
	/// Base banner provider; subclasses set _key, _initiated and InitialInterval and override the
	/// display calls.
	/// </summary>
	public class SspHandler
	{
		protected string _key;				// Used for internal purposes
		protected bool _initiated;			// When true, use the functions
		/// <summary>
		/// Despite the name, set by ssp_event_callback when the provider reports a load failure.
		/// </summary>
		protected bool _ad_open;			// Indicates the provider has reported a failure

		public bool IsBusy			= false;	// Indicates the banner is created and showing
		public int RequestInterval  = 0;		// Number of failures reported
		public int InitialInterval	= 0;		// Number of failures allowed before the provider is skipped

		#region Default functions
		
		public SspHandler()
		{
			// Every member MUST have it's own constructor
			_initiated = false;
			IsBusy = false;
			_ad_open = false;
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
		public virtual bool IsModifyActiveState()
		{
			// Banners are allowed only at 728 px width or more, and never after the provider
			// exceeded its allowed failures.
			return _initiated && !IsConverted() && !(Screen.width < 728);
		}
		public virtual float GetBannerSize()
		{
			return 0;
		}
		public virtual bool ReportsLoad()
		{
			return false;
		}

		public void ssp_event_callback()
		{
			_ad_open = true;
			// Once this exceeds InitialInterval the handler counts as converted and is skipped for
			// the life of this instance.
			RequestInterval++;
		}

		public bool HasKey(String key)
		{
			return (StringUtil.Equal(key, _key, false));
		}

		protected bool IsConverted()
		{
			// Example: InitialInterval 2 means the third reported failure retires the provider.
			return _ad_open && RequestInterval > InitialInterval;
		}
		#endregion Default functions
	}
}
