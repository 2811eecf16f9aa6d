using System;
using System.Collections.Generic;
using UnityEngine;

namespace ValleRa
{
	// Controls banner SSPs
	public class SspBanner
	{
		///////////////////
		// Constants
		///////////////////
		public const int MIN_LAND_PX_W = 728;		// Min pixels in width to display a banner in landscape
		/// <summary>
		/// Portrait threshold is far below the landscape one, so nearly any width qualifies as
		/// portrait.
		/// </summary>
		public const int MIN_PORT_PX_W = 30;		// Min pixels in width to display a banner in portrait
		public const float SIZE_PCT_ALLOWED = 0.11f;	// We are available to use this percent of the device height

		// Define maximum time banner can be unavailable with network on before we give up
		private const int NETWORK_ON_TIMEOUT = 7;			// Seconds before we give up trying to initialize when network is on

		// Define time between banner refreshes while network is available
		private const int NETWORK_SLOW_VAR_TIMEOUT = 15;	// Seconds before the banner is refreshed

		// Maximum number of attempts to load a banner
		private const int BANNER_LOAD_RETRY = 2;			// Number of failures before moving to next provider (i.e. 2 failures = 1 original attempt + 1 retry)

		///////////////////
		// Objects
		///////////////////

		// We are not a true mono-behaviour as that would force the use of Instance handling.
		// Rather, EnableAd is called externally to start the object processing.
		private static readonly PropertyLock _lock;	// Lock on properties

		///////////////////
		// Properties
		///////////////////
		private static bool _initiated;			// Indicates the handlers have been created
		/// <summary>
		/// Cleared by a provider callback, or by CheckBannerLoad once the current handler is no
		/// longer busy or has run out of retries.
		/// </summary>
		private static bool _loading;			// Indicates the current provider has not reported back yet
		private static bool _hidePending;		// Indicates we were asked to hide while loading and should hide once the provider reports back

		// Members for handling banner refresh timing
		private static DateTime _statusTime;	// Time at which we were enabled / last refreshed
		/// <summary>
		/// Set by EnableAd so the first OnActiveUpdate loads a banner at once instead of waiting
		/// the refresh interval.
		/// </summary>
		private static bool _forceRefresh;		// Indicates we just enabled and the refresh should be triggered regardless of timer

		// Members for SSP handlers
		private static SspHandler _currentHandler;		// Handle current banner ssp
		private static List<SspHandler> _handlers;		// Data collection of ssp handlers

		private static int _handlerIndex;				// Index of the current ssp handler
		private static bool _moveNext;					// Used to trigger next networks on failure

		/// <summary>
		/// Counts refresh ticks spent loading, not elapsed time; with a 15 second refresh and
		/// BANNER_LOAD_RETRY of 2 a stuck provider is dropped on the second tick, roughly 15 to 30
		/// seconds in.
		/// </summary>
		private static int _loadAttempts;				// Number of checks while loading current

		public	static bool IsDownloadNotAllowed = false;
		
		#region Public interfaces
		/////////////////////////
		// Public Interfaces
		/////////////////////////
		public	static void PreInitiate()
		{
			_lock.Enter();
			IsDownloadNotAllowed = true;
			_lock.Exit();
		}
		
		/// <summary>
		/// Ad traffic counts as available only when the device is reachable and the
		/// fyb60f0o.eab6m6a7 flag is off.
		/// </summary>
		private static bool NetworkIsAvailable()
		{
			var isNetworkReachable = Application.internetReachability != NetworkReachability.NotReachable;
	
			return isNetworkReachable && !fyb60f0o.eab6m6a7;
		}


		//////////////////////////////
		// Enable
		//	Called whenever a banner is being displayed.
		//////////////////////////////
		public static void EnableAd()
		{
			_lock.Enter();

			// Enable time-out handling
			_loading = false;
			_hidePending = false;
			_forceRefresh = true;
			_statusTime = DateTime.UtcNow;

			try
			{
				// Handlers are only built with network on; if EnableAd runs offline they stay
				// unbuilt until the next EnableAd.
				if (NetworkIsAvailable() && !_initiated)
				{
					InitNetworkHandling();
					_initiated = true;
				}
			}
			catch
			{
				// A throw while building handlers leaves _initiated false, so the next EnableAd
				// rebuilds them from scratch.
				_initiated = false;
			}

			// Mirror the global flag so a later UpdatePlatformActiveStatus sees a consistent
			// hidden state.
			IsDownloadNotAllowed = fyb60f0o.eab6m6a7;
			_lock.Exit();
		}


		//////////////////////////////
		// Disable
		//	Called whenever a banner is not being displayed.
		//
		//	Actively removes the providers and their events.
		//////////////////////////////
		public static void DisableAd()
		{
			_lock.Enter();
			if (_initiated)
			{
				try
				{
					ClearSsp();
				}
				catch
				{
				}
				_initiated = false;
			}

			// Disable time-out handling
			_loading = false;
			_hidePending = false;
			IsDownloadNotAllowed = true;
			_lock.Exit();
		}


		//////////////////////////////
		// Time
		//////////////////////////////
		public static bool CheckIfTimeToReset()
		{
			// Reset is due right away when nothing is loading; while loading, only after
			// NETWORK_ON_TIMEOUT seconds since enable or the last refresh.
			bool isTimeToReset = IsActiveForProcessing();

			if (!isTimeToReset)
			{
				TimeSpan time_delta = DateTime.UtcNow.Subtract(_statusTime);
				if (time_delta.TotalSeconds > NETWORK_ON_TIMEOUT)
					isTimeToReset = true;
			}

			return isTimeToReset;
		}

		//////////////////////////////
		// OnActiveUpdate
		//	Called regularly to handle behaviors
		//	Tasks that are handled here are simple and don't require heartbeat (i.e. can be handled synchronously)
		//////////////////////////////
		public static void OnActiveUpdate()
		{
			_lock.Enter();
			try
			{
				// Refresh the banner on a timer while the network is available
				if (NetworkIsAvailable())
				{
					DateTime current_time = DateTime.UtcNow;
					TimeSpan time_delta = current_time.Subtract(_statusTime);
					// _statusTime is reset before RefreshBanner so a throw inside still waits a
					// full interval before retrying.
					if (_forceRefresh || time_delta.TotalSeconds > NETWORK_SLOW_VAR_TIMEOUT)
					{
						_forceRefresh = false;
						_statusTime = current_time;
						RefreshBanner();
					}
				}
			}
			catch
			{
			}

			IsDownloadNotAllowed = fyb60f0o.eab6m6a7;
			_lock.Exit();
		}


		//////////////////////////////
		// Hide
		//////////////////////////////
		public static void NetworkOnline()
		{
			_lock.Enter();
			// Hiding mid-load would race the provider's callback, so the hide is deferred to
			// DisplayBanner or NetworkFailed.
			if (_loading)
			{
				// Wait until the provider reports back before hiding
				_hidePending = true;
			}
			else
			{
				// Immediate hide
				HideSsp();
			}
			_lock.Exit();
		}


		//////////////////////////////
		// Platform
		//////////////////////////////
		public static void UpdatePlatformActiveStatus()
		{
			_lock.Enter();

			// Hide / Show SSP if ads are stopped / allowed
			try
			{
				// Ads stopped: hide only if currently visible, so BannerListener.SetBannerHidden(true) fires
				// once per transition.
				if (fyb60f0o.eab6m6a7)
				{
					if (!IsDownloadNotAllowed)
					{
						HideSsp();
						BannerListener.SetBannerHidden(true);
					}
				}
				else if (IsDownloadNotAllowed)
				{
					IsDownloadNotAllowed = false;
					BannerListener.SetBannerHidden(false);
				}
			}
			catch
			{
			}

			_lock.Exit();
		}


		// Height reserved for the banner
		public static float GetBannerHeight()
		{
			bool padding_needed = NetworkIsAvailable();
			// Width alone decides landscape here, at the same 728 px cutoff used by
			// SspHandler.CanShowBanner.
			bool is_landscape = Screen.width >= MIN_LAND_PX_W;

			if (!padding_needed || !is_landscape)
			{
				// Without network or in portrait the reservation is a flat 11% of height, e.g.
				// 1920 px tall gives ceil(211.2) = 212.
				return (float) System.Math.Ceiling(SIZE_PCT_ALLOWED * Screen.height);
			}
			else
			{
				// Landscape reserves at least 11.2% but grows to the tallest provider banner, plus
				// 1 px before rounding up; 1080 px tall with a 114 px banner gives ceil(121.96 +
				// 1) = 123.
				float pct = 0.112f;
				float height = pct * Screen.height;
				
				if (_handlers != null)
				{
					foreach (SspHandler sspHandler in _handlers)
						height = System.Math.Max(height, sspHandler.GetBannerSize());
				}
				
				height = (float) System.Math.Ceiling(height + 1f);
				return height;
			}
		}


		// Provider failed to load a banner - move to next ssp (activate next provider)
		public static void NetworkFailed(string key)
		{
			_lock.Enter();
			// Callbacks from a provider that is no longer current are ignored, so a late failure
			// cannot advance the cycle.
			if (_currentHandler != null && _currentHandler.HasKey(key))
			{
				_currentHandler.OnLoadFailed();
				// Read before HideSsp, which clears _hidePending; a failure during a pending hide
				// ends the hide instead of trying the next provider.
				bool move_next = !_hidePending;

				if (_loading)
					HideSsp();

				_loading = false;

				if (move_next)
				{
					_currentHandler.Hide();
					int oldIndex = _handlerIndex;
					ssp_cycle_go_next();

					// With only one provider the index cannot change, and that provider is not
					// reloaded here.
					if (oldIndex != _handlerIndex)
						InitializeSsp();
				}
			}
			_lock.Exit();
		}


		// Provider reported back on a banner
		public static void DisplayBanner(string key)
		{
			_lock.Enter();
			if (_currentHandler != null && _currentHandler.HasKey(key))
			{
				_loading = false;

				if (_hidePending)
					HideSsp();
			}
			else if (_hidePending)
			{
				// A late success from a non-current provider while a hide is pending hides every
				// other provider but leaves _hidePending set.
				HideHandlers(false);
			}
			_lock.Exit();
		}


		// Determine whether the given provider is still loading
		public static bool IsBannerLoading(string key)
		{
			bool is_loading = false;

			_lock.Enter();
			if (_currentHandler != null && _currentHandler.HasKey(key))
				is_loading = _loading;
			_lock.Exit();

			return is_loading;
		}

		#endregion Public interfaces

		#region SSP handling
		/////////////////////////
		// SSP
		/////////////////////////

		// Refresh the banner
		private static void RefreshBanner()
		{
			if (_initiated)
			{
				// Captured before the flag is cleared so the show notification below fires only on
				// a hidden to shown transition.
				bool was_hidden = IsDownloadNotAllowed;

				// A pending hide suppresses the refresh; the provider callback will finish the
				// hide first.
				if (!_hidePending)
				{
					IsDownloadNotAllowed = false;
					InitializeSsp();
				}

				if (was_hidden)
					BannerListener.SetBannerHidden(false);
			}
		}

		// Determine state of SSP
		private static bool IsActiveForProcessing()
		{
			_lock.Enter();
			bool is_active = !_loading;
			_lock.Exit();

			return is_active;
		}

		// Hides all providers
		private static void HideSsp()
		{
			if (_initiated)
			{
				try
				{
					StopCurrentSsp();
				}
				catch
				{
				}
			}

			_hidePending = false;
			IsDownloadNotAllowed = true;
		}

		// Creates list of SSP's
		// Those handlers can then be enabled / disabled
		private static void ssp_init_handlers()
		{
			_handlers = new List<SspHandler>();
			_handlers.Add(new SspAdMobHandler());
			_handlers.Add(new SspAmazonHandler());
		}


		// Remember last known good index
		private static void ssp_set_last_next_index()
		{
			// Forces a random pick of 0 to 1, so with two handlers the cycle always starts on the
			// second handler.
			if (_handlerIndex == 0)	// Start fresh at zero since no existing value
				_handlerIndex = 1;  // Ignore existing until we get a propper value
		}


		// Select the SSP provider at the current index, starting over at the beginning when out of range
		private static void ssp_cycle_go_current()
		{
			_currentHandler = null;
			if (_handlers != null && _handlers.Count > 0)
			{
				// Also the wrap-around for ssp_cycle_go_next, which only increments the index.
				if (_handlerIndex < 0 || _handlerIndex >= _handlers.Count)    // Start over
					_handlerIndex = 0;

				_currentHandler = _handlers[_handlerIndex];
			}
		}


		// Set cycle index to a random provider
		private static void ssp_cycle_go_random()
		{
			if (_handlers != null && _handlers.Count > 0)
			{
				if (_handlers.Count > 1)
				{
					_handlerIndex = Math.Random.GetRandom(_handlers.Count);
					ssp_set_last_next_index();
				}

				ssp_cycle_go_current();
			}
		}


		// Move cycle to next provider due to failure
		private static void ssp_cycle_go_next()
		{
			// Stop what's currently running
			if (_currentHandler != null)
				_currentHandler.Hide();

			// Cause cycle to go to next, leaving out provider issues, etc.
			if (_handlers != null && _handlers.Count > 1)
			{
				_handlerIndex++;
				ssp_cycle_go_current();
			}

			_moveNext = false;
		}


		// Begins the overall initialization process
		private static void InitNetworkHandling()
		{
			_currentHandler = null;
			_handlers = null;
			_handlerIndex = 0;

			ssp_init_handlers();

			// Start cycle at a random provider of the group
			ssp_cycle_go_random();
		}


		// Clear out SSPs when no longer needed
		// This is important in that we need to make sure we don't get things going in the background
		private static void ClearSsp()
		{
			_currentHandler = null;
			// Throws if handlers were never built; DisableAd only calls this when _initiated and
			// swallows errors.
			foreach (SspHandler sspHandler in _handlers)
				sspHandler.Clear();

			_handlers = null;
		}


		// Starts a banner with the current provider (or the next one if needed)
		private static void InitializeSsp()
		{
			// Evaluated on every refresh tick; this is where a stalled load is counted and
			// eventually abandoned.
			CheckBannerLoad();

			if (!_loading)
			{
				if (_moveNext)
					ssp_cycle_go_next();

				if (_currentHandler != null && !_currentHandler.IsBusy)
				{
					// A handler that is not ready gets one skip to the next provider, then the new
					// current is checked again before loading.
					if (!_currentHandler.CanShowBanner())
						ssp_cycle_go_next();

					if (_currentHandler.CanShowBanner())
					{
						_loadAttempts = 0;
						// Only providers that report back set _loading; others are treated as done
						// immediately.
						_loading = _currentHandler.ReportsLoad();
						_currentHandler.InitiateBanner();
					}
				}
			}
		}


		// Stops the current provider and hides all banners
		private static void StopCurrentSsp()
		{
			if (_currentHandler != null)
			{
				_currentHandler.Hide();
				// The next InitializeSsp advances to another provider after any hide, not only
				// after a failure.
				_moveNext = true;
			}

			HideHandlers(true);
		}


		// Check whether the current provider is taking too long to load
		private static void CheckBannerLoad()
		{
			if (_loading)
			{
				if (_currentHandler != null && _currentHandler.IsBusy)
				{
					_loadAttempts++;
					if (_loadAttempts >= BANNER_LOAD_RETRY)
					{
						_currentHandler.Hide();
						_loading = false;
						_moveNext = true;
					}
					else
					{
						// While retrying, a deferred hide is dropped so the retried load is not
						// hidden when it reports.
						_hidePending = false;
					}
				}
				else
				{
					_loading = false;
					_moveNext = true;
				}
			}
		}


		// Hide all providers, or all but the current one
		private static void HideHandlers(bool all)
		{
			// Throws if _handlers is null; callers reach it only after handlers exist or inside a
			// try.
			foreach (SspHandler sspHandler in _handlers)
			{
				if (all || sspHandler != _currentHandler)
					sspHandler.Hide();
			}
		}
		#endregion SSP handling
	}
}
