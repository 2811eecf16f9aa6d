using System;
using System.Collections.Generic;
using UnityEngine;

namespace ValleRa
{
	// Controls full-screen SSPs (interstitials and videos)
	public class SspFullscreen
	{
		///////////////////
		// Constants
		///////////////////
		private const int DISPLAY_INTERVAL = 45;	// Seconds between two full-screen displays
		/// <summary>
		/// Measured from _statusTime, which is set at enable and each display.
		/// </summary>
		private const int RESET_TIMEOUT = 90;		// Seconds before we give up waiting for a closed full-screen
		private const int MAX_ATTEMPTS = 3;			// Default number of displays / number of providers tried per load
		/// <summary>
		/// Counts failed readiness checks, not time; the second check that finds the current
		/// provider unloaded moves to the next.
		/// </summary>
		private const int LOAD_RETRY = 2;			// Number of failed checks before moving to next provider

		///////////////////
		// Objects
		///////////////////
		private static readonly PropertyLock _lock;	// Lock on properties

		///////////////////
		// Properties
		///////////////////
		private static int _maxDisplays = MAX_ATTEMPTS;	// Maximum number of displays
		private static bool _initiated;					// Indicates the handlers have been created
		private static bool _isClosed = true;			// Indicates no full-screen is currently displayed
		private static int _displayCount;				// Number of displays
		private static bool _resetPending;				// Indicates we were disabled while displayed and should reset on close
		private static bool _timerStarted;				// Indicates the reset timer has started
		private static DateTime _statusTime;			// Time at which we were enabled / last displayed
		private static bool _loadStarted;				// Indicates a load was started

		// Members for SSP handlers
		private static SspInterstitialHandler _displayedHandler;	// Handler last displayed
		private static SspInterstitialHandler _currentHandler;		// Handler to load / display next
		private static List<SspInterstitialHandler> _handlers;		// Data collection of ssp handlers

		private static int _handlerIndex;				// Index of the current ssp handler
		private static int _networkAttempts;			// Number of providers tried during a load
		private static int _loadFailures;				// Number of failed checks during loading current
		/// <summary>
		/// -1 means no target; GoNext otherwise jumps there once and clears it.
		/// </summary>
		private static int _targetIndex = -1;			// Targeted ssp
		/// <summary>
		/// Marks where a load cycle began so NetworkFailed stops when wrapping back to it.
		/// </summary>
		private static int _startIndex = -1;			// Index at which the load started - used to compare if cycled

		#region Public interfaces
		public static void Enable()
		{
			_lock.Enter();
			// Clears the earlier handlers and any reset pending from a Disable while shown.
			Reset();
			_isClosed = true;
			// Every Enable rebuilds handlers, so display count and provider choice start over.
			_initiated = false;
			_displayCount = 0;
			_timerStarted = false;
			_loadStarted = false;
			_statusTime = DateTime.UtcNow;

			try
			{
				// Handlers are built only when online and the fyb60f0o.eab6m6a7 flag is off.
				if (Application.internetReachability != NetworkReachability.NotReachable && !fyb60f0o.eab6m6a7)
					_initiated = InitHandlers();
			}
			catch
			{
				_initiated = false;
			}
			_lock.Exit();
		}

		public static void Disable()
		{
			_lock.Enter();
			// Clearing handlers while one is showing would drop its close callback, so the reset
			// waits for the close.
			if (!_isClosed)
			{
				// Reset once the full-screen is closed
				_resetPending = true;
			}
			else
			{
				Reset();
			}
			_lock.Exit();
		}

		public static bool CheckIfTimeToReset()
		{
			bool isTimeToReset = IsClosed();

			if (!isTimeToReset)
			{
				// The first call while open only arms the timer; the timeout is checked from the
				// second call on.
				if (!_timerStarted)
				{
					_timerStarted = true;
				}
				else
				{
					TimeSpan time_delta = DateTime.UtcNow.Subtract(_statusTime);
					if (time_delta.TotalSeconds > RESET_TIMEOUT)
						isTimeToReset = true;
				}
			}

			return isTimeToReset;
		}

		public static void SetMaxDisplays(int count)
		{
			// Not locked and not validated; zero or less disables further displays, and the next
			// UpdateDisplay clears the handlers.
			_maxDisplays = count;
		}

		public static void UpdateDisplay(bool next_activation)
		{
			_lock.Enter();
			try
			{
				if (_initiated && _isClosed)
				{
					if (_displayCount < _maxDisplays)
					{
						DateTime current_time = DateTime.UtcNow;
						TimeSpan time_delta = current_time.Subtract(_statusTime);
						// The first display is not throttled; later ones need more than 45 seconds
						// since the previous.
						if (_displayCount <= 0 || time_delta.TotalSeconds > DISPLAY_INTERVAL)
						{
							Display(next_activation);
							// Allows StartLoading to begin the next cycle after each display
							// attempt.
							_loadStarted = false;
							_statusTime = current_time;
						}
					}
					else
					{
						// Once the cap is reached the handlers are torn down; Enable is needed to
						// show more.
						Stop();
					}
				}
			}
			catch
			{
			}
			_lock.Exit();
		}

		public static bool IsDisplayClosed()
		{
			bool is_closed = true;

			_lock.Enter();
			if (_initiated)
				is_closed = _isClosed;
			_lock.Exit();

			return is_closed;
		}

		public static bool IsFullscreenReady()
		{
			bool is_ready = false;

			_lock.Enter();
			try
			{
				if (_initiated && _displayCount < _maxDisplays)
					is_ready = IsCurrentLoaded();
			}
			catch
			{
			}
			_lock.Exit();

			return is_ready;
		}

		public static void StartLoading()
		{
			_lock.Enter();
			try
			{
				if (!_loadStarted && !fyb60f0o.eab6m6a7 && _initiated && _isClosed)
				{
					if (_displayCount >= _maxDisplays || fyb60f0o.eab6m6a7)
					{
						Stop();
					}
					else
					{
						_loadStarted = true;
						BeginLoad();
					}
				}
			}
			catch
			{
			}
			_lock.Exit();
		}

		public static bool IsConverted()
		{
			return IsDisplayedConverted();
		}

		public static void OnFullscreenLoaded(string key)
		{
			_lock.Enter();
			if (_currentHandler != null && _currentHandler.HasKey(key))
				_currentHandler.OnLoaded();
			else if (_displayedHandler != null && _displayedHandler.HasKey(key))
				_displayedHandler.OnLoaded();
			_lock.Exit();
		}

		public static void OnFullscreenLoadFailed(string key)
		{
			_lock.Enter();
			if (_currentHandler != null && _currentHandler.HasKey(key))
			{
				// Only the current handler's failure advances the cycle; a failure from the
				// displayed one just updates its state.
				_currentHandler.OnLoadFailed();
				NetworkFailed();
			}
			else if (_displayedHandler != null && _displayedHandler.HasKey(key))
			{
				_displayedHandler.OnLoadFailed();
			}
			_lock.Exit();
		}

		public static void OnFullscreenDisplayed(bool closed, string key)
		{
			_lock.Enter();
			// Open notifications are ignored; _isClosed is already false from Display for blocking
			// handlers.
			if (_displayedHandler != null && _displayedHandler.HasKey(key) && closed)
			{
				_isClosed = true;

				if (_resetPending)
					Reset();
			}
			_lock.Exit();
		}

		public static bool IsLoading(string key)
		{
			bool is_loading = false;

			_lock.Enter();
			if (_currentHandler != null && _currentHandler.HasKey(key))
				is_loading = _currentHandler.IsBusy && !_currentHandler.IsFullScreenLoaded();
			_lock.Exit();

			return is_loading;
		}

		public static bool IsDisplaying(string key)
		{
			bool is_displaying = false;

			_lock.Enter();
			if (_displayedHandler != null && _displayedHandler.HasKey(key))
				is_displaying = !_isClosed;
			_lock.Exit();

			return is_displaying;
		}
		#endregion Public interfaces

		#region SSP handling
		private static void Stop()
		{
			if (_initiated)
			{
				try
				{
					ClearHandlers();
				}
				catch
				{
				}
			}

			_isClosed = true;
			_initiated = false;
		}

		private static bool IsClosed()
		{
			_lock.Enter();
			bool is_closed = _isClosed;
			_lock.Exit();

			return is_closed;
		}

		private static void Reset()
		{
			try
			{
				Stop();
			}
			catch
			{
			}

			_resetPending = false;
			_initiated = false;
			_isClosed = true;
		}

		// Creates list of SSP's
		private static void InitHandlerList()
		{
			_handlers = new List<SspInterstitialHandler>();
			_handlers.Add(new SspAppLovinHandler());
			_handlers.Add(new SspIntAmazonHandler());
			_handlers.Add(new SspVideoMobHandler());
			_handlers.Add(new SspIntMobHandler());
		}

		private static void AdjustIndex()
		{
			// Random starts land only on index 0 or 2.
			if (_handlerIndex == 3)
				_handlerIndex = 2;
			else if (_handlerIndex == 1)
				_handlerIndex = 0;
		}

		// Select the SSP provider at the current index, starting over at the beginning when out of range
		private static void GoToCurrent()
		{
			_currentHandler = null;
			if (_handlers != null && _handlers.Count > 0)
			{
				if (_handlerIndex < 0 || _handlerIndex >= _handlers.Count)
					_handlerIndex = 0;

				_currentHandler = _handlers[_handlerIndex];
			}
		}

		private static void GoRandom()
		{
			if (_handlers != null && _handlers.Count > 0)
			{
				_handlerIndex = Math.Random.GetRandom(_handlers.Count);
				AdjustIndex();
				GoToCurrent();
			}
		}

		private static void GoNext()
		{
			if (_handlers != null && _handlers.Count > 0)
			{
				if (_targetIndex == -1)
				{
					_handlerIndex++;
				}
				else
				{
					_handlerIndex = _targetIndex;
					_targetIndex = -1;
				}
				GoToCurrent();
			}
		}

		private static bool InitHandlers()
		{
			// Screens shorter than 480 px never get full-screen ads.
			if (Screen.height < 480)
				return false;

			_currentHandler = null;
			_displayedHandler = null;
			_handlers = null;
			_handlerIndex = 0;
			_networkAttempts = 0;
			_loadFailures = 0;

			InitHandlerList();
			if (_handlers == null || _handlers.Count <= 0)
				return false;

			GoRandom();
			return true;
		}

		private static void Display(bool next_activation)
		{
			_displayedHandler = null;
			if (_currentHandler != null)
			{
				// With next_activation, only blocking handlers that preload are shown.
				if (!next_activation || (_currentHandler.SupportsPreload() && _currentHandler.IsBlocking()))
				{
					if (_currentHandler.IsFullScreenLoaded())
					{
						// A non-blocking handler leaves the state closed, so no close callback is
						// awaited.
						_isClosed = !_currentHandler.IsBlocking();
						_displayCount++;
						_currentHandler.Show();
						_displayedHandler = _currentHandler;

						// A preload display leaves no current handler, so later loads do nothing
						// until the cycle is restarted.
						if (next_activation)
							_currentHandler = null;
						else
							GoNext();
					}
					else if (!next_activation)
					{
						LoadFailed();
					}
				}
			}
		}

		private static void ClearHandlers()
		{
			_currentHandler = null;
			_displayedHandler = null;
			// Throws if _handlers is null; Stop only calls this when _initiated and swallows
			// errors.
			foreach (SspInterstitialHandler handler in _handlers)
				handler.Clear();

			_handlers = null;
		}

		private static void BeginLoad()
		{
			_displayedHandler = null;
			_networkAttempts = 0;
			_startIndex = _handlerIndex;
			LoadCurrent();
		}

		private static void LoadCurrent()
		{
			if (_currentHandler != null && !_currentHandler.IsBusy)
			{
				_currentHandler.LoadingStarted();
				_loadFailures = 0;

				// Handlers that decline to start a request count as an immediate failure.
				if (!_currentHandler.IsBusy)
					NetworkFailed();
			}
		}

		private static bool IsCurrentLoaded()
		{
			if (_currentHandler != null)
			{
				if (_currentHandler.IsFullScreenLoaded())
					return true;

				LoadFailed();
			}

			return false;
		}

		private static void LoadFailed()
		{
			if (_currentHandler != null && _currentHandler.IsBusy)
			{
				_loadFailures++;
				if (_loadFailures >= LOAD_RETRY)
					NetworkFailed();
			}
		}

		private static bool IsDisplayedConverted()
		{
			if (_displayedHandler != null)
				return _displayedHandler.IsConverted();

			return false;
		}

		// Move to next ssp (activate next provider)
		private static void NetworkFailed()
		{
			int oldIndex = _handlerIndex;
			GoNext();

			// Stops when the index did not move or wrapped back to where the load began, and after
			// MAX_ATTEMPTS further providers.
			if (oldIndex != _handlerIndex && _startIndex != _handlerIndex)
			{
				_networkAttempts++;
				if (_networkAttempts <= MAX_ATTEMPTS)
					LoadCurrent();
				else
					_loadStarted = false;
			}
		}
		#endregion SSP handling
	}
}
