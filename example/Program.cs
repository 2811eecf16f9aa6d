// The example does the game's part, and no more:
//   (no argument)                  load every aircraft plug-in type and list it
//   CLASS_NAME MACH ALTITUDE_M     print that type's data and its tables read there
//   ads                            drive the ad controllers from standard input, one line a call
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using UnityEngine;
using ValleRa;
using ValleRa.Math;

/// <summary>
/// Chooses the mode by argument count and returns the exit code: 0 on success, 1 for an unknown
/// class name, 2 for any other argument list, such as two arguments or one word that is not ads.
/// </summary>
public static class Program
{
	/// <summary>
	/// Every number read or written goes through this culture, so "0.85" parses and prints with a
	/// dot whatever the machine's locale.
	/// </summary>
	private static readonly CultureInfo Invariant = CultureInfo.InvariantCulture;

	public static int Main(string[] args)
	{
		if (args.Length == 0)
		{
			foreach (AircraftData aircraft in LoadAircraft())
				Console.WriteLine("{0,-14} {1,-28} {2,-5} {3}-{4}  {5}", aircraft.class_name, aircraft.short_fullname,
					aircraft.origin_country, aircraft.first_flight_year, aircraft.last_built_year, Stations(aircraft));
			return 0;
		}
		if (args.Length == 1 && args[0] == "ads")
		{
			RunAds();
			return 0;
		}
		if (args.Length == 3)
			return PrintAircraft(args[0], double.Parse(args[1], Invariant), double.Parse(args[2], Invariant));

		Console.Error.WriteLine("usage: Example [CLASS_NAME MACH ALTITUDE_M | ads]");
		return 2;
	}

	#region Aircraft
	// As the game loads a plug-in: every concrete AircraftData type with a public parameterless
	// constructor, created through that constructor.
	private static List<AircraftData> LoadAircraft()
	{
		// Only types in AircraftData's own assembly are found, and IsSubclassOf leaves out
		// AircraftData itself. A type without a public parameterless constructor is skipped with
		// no message. Each constructor runs here, so one that throws stops the whole load.
		return typeof(AircraftData).Assembly.GetTypes()
			.Where(type => type.IsSubclassOf(typeof(AircraftData)) && !type.IsAbstract && type.GetConstructor(Type.EmptyTypes) != null)
			.Select(type => (AircraftData) Activator.CreateInstance(type))
			.OrderBy(aircraft => aircraft.class_name, StringComparer.Ordinal)
			.ToList();
	}

	// The stations in short, e.g. "12 HVAR_5, 4 20MM_M3 gun"
	private static string Stations(AircraftData aircraft)
	{
		var groups = new List<string>();
		// The anonymous key compares by value, so stations with equal kind, name and rocket count
		// form one group, in the order of each group's first station. Six pods of "LAU" with 7
		// rockets each give "6 LAU pod of 7". A store_stations left null, because FinalizeData
		// never ran, makes GroupBy throw.
		foreach (var group in aircraft.store_stations.GroupBy(station => new { station.kind, station.name, station.rockets }))
		{
			string text = group.Count() + " " + group.Key.name;
			if (group.Key.kind == AircraftData.StationKind.RocketPod)
				text += " pod of " + group.Key.rockets;
			else if (group.Key.kind == AircraftData.StationKind.Gun)
				text += " gun";
			groups.Add(text);
		}
		return string.Join(", ", groups);
	}

	private static int PrintAircraft(string className, double mach, double altitude)
	{
		// The match is exact and case-sensitive; if two types share a class name, the first in
		// sorted order wins.
		AircraftData aircraft = LoadAircraft().Find(found => found.class_name == className);
		if (aircraft == null)
		{
			Console.Error.WriteLine("unknown aircraft type: " + className);
			return 1;
		}

		Console.WriteLine("{0} ({1})", aircraft.class_name, aircraft.GetType().Name);
		// Only AircraftData's own public fields are read, not those a subclass declares. The test
		// below skips nulls, arrays, vectors, tables and the propeller; a bool prints as True or
		// False.
		foreach (FieldInfo field in typeof(AircraftData).GetFields())
		{
			object value = field.GetValue(aircraft);
			if (value is string || (value != null && (value.GetType().IsPrimitive || value.GetType().IsEnum)))
				Console.WriteLine("  {0} = {1}", field.Name, Convert.ToString(value, Invariant));
		}
		if (aircraft.propeller != null)
			Console.WriteLine("  propeller: max_power = {0}, diameter = {1}", Format(aircraft.propeller.max_power), Format(aircraft.propeller.diameter));

		Console.WriteLine("Stations");
		foreach (AircraftData.StoreStation station in aircraft.store_stations)
			Console.WriteLine("  {0,-9} {1,-12} at ({2}, {3}, {4}) angles ({5}, {6}, {7}){8}", station.kind, station.name,
				Format(station.position.x), Format(station.position.y), Format(station.position.z),
				Format(station.angles.yaw), Format(station.angles.pitch), Format(station.angles.roll),
				station.kind == AircraftData.StationKind.RocketPod ? " rockets " + station.rockets + ", mass " + Format(station.mass) : "");

		// Mach tables are read at the given Mach and altitude tables at the given altitude; a key
		// outside a table gives its end value.
		Console.WriteLine("Tables at Mach {0}, {1} m", Format(mach), Format(altitude));
		PrintTable("thrust by Mach", aircraft.thrust_mach_table, mach);
		PrintTable("thrust by altitude", aircraft.thrust_altitude_table, altitude);
		PrintTable("lift by Mach", aircraft.lift_mach_table, mach);
		PrintTable("flaps lift by Mach", aircraft.flaps_lift_table, mach);
		PrintTable("drag by Mach", aircraft.drag_mach_table, mach);
		PrintTable("fuel flow by altitude", aircraft.fuel_flow_altitude_table, altitude);
		PrintTable("afterburning thrust by Mach", aircraft.afterburning_thrust_mach_table, mach);
		// The stall table is listed row by row as stored, not read at a key.
		if (aircraft.stall_aoa_table == null)
		{
			Console.WriteLine("  stall table: not set");
		}
		else
		{
			Console.WriteLine("  stall table (angle of attack in radians, severity):");
			for (int i = 0; i < aircraft.stall_aoa_table.Keys.Length; i++)
				Console.WriteLine("    {0}  {1}", Format(aircraft.stall_aoa_table.Keys[i]), Format(aircraft.stall_aoa_table.Values[i]));
		}
		return 0;
	}

	/// <summary>
	/// Null and empty tables both print not set, since an empty Table1D would read 0. A drag table
	/// of factors on 0.1 Mach steps, read at Mach 0.85, gives position 8.5, halfway between the
	/// ninth and tenth factors.
	/// </summary>
	private static void PrintTable(string label, Table1D table, double key)
	{
		if (table == null || table.Count == 0)
			Console.WriteLine("  {0}: not set", label);
		else
			Console.WriteLine("  {0}: {1}", label, Format(table.Get(key)));
	}

	private static string Format(double value)
	{
		// Rounds to four decimal places, so 1.23456 prints as 1.2346; the invariant ToString
		// writes no trailing zeros.
		return System.Math.Round(value, 4).ToString(Invariant);
	}
	#endregion Aircraft

	#region Ads
	// The types whose static methods an input line may call: the game's controllers, and the
	// networks' answers to the plug-in stand-ins.
	private static readonly Type[] Callable =
	{
		typeof(SspBanner), typeof(SspFullscreen), typeof(AdMobAndroidManager), typeof(EasyAmazonAdsManager), typeof(AppLovin)
	};

	// The providers' callbacks: their answers come through the networks' answer calls instead
	private static readonly string[] ProviderCallbacks =
	{
		"NetworkFailed", "DisplayBanner", "OnFullscreenLoaded", "OnFullscreenLoadFailed", "OnFullscreenDisplayed"
	};

	/// <summary>
	/// The keys PrintState tests in each controller, in the order they print.
	/// </summary>
	private static readonly string[] BannerKeys = { "admb", "amzb" };
	private static readonly string[] FullscreenKeys = { "alvf", "amzf", "admv", "admf" };

	/// <summary>
	/// Sets up the scene and a default device (1280 by 800 at 160 dpi, online) before the first
	/// line, then runs each line until standard input ends.
	/// </summary>
	private static void RunAds()
	{
		// The scene objects: the Amazon plug-in's manager, and the one AppLovin's events go to.
		new GameObject("EasyAmazonAdsManager");
		new GameObject(AppLovin.ListenerObject).AddComponent<EventCallback_AppLovin>();
		Screen.width = 1280;
		Screen.height = 800;
		Screen.dpi = 160;
		Application.internetReachability = NetworkReachability.Reachable;
		PrintDevice();

		string line;
		while ((line = Console.ReadLine()) != null)
		{
			line = line.Trim();
			// Blank lines and # lines are skipped without echo or state print, so an input file
			// may hold comments.
			if (line.Length == 0 || line.StartsWith("#"))
				continue;

			Console.WriteLine("> " + line);
			try
			{
				// A null separator splits on any whitespace and empty entries are dropped; the
				// trimmed line is not empty, so words[0] exists.
				RunLine(line.Split((char[]) null, StringSplitOptions.RemoveEmptyEntries));
			}
			catch (Exception e)
			{
				// A failing line does not stop the loop. Invoke wraps the called method's
				// exception in TargetInvocationException, so its inner message is shown; parse
				// errors or a missing word, as in "screen 1280", show their own.
				Console.WriteLine("  error: " + (e is TargetInvocationException ? e.InnerException : e).Message);
			}
			// The state prints after every line that ran, failed ones included.
			PrintState();
		}
	}

	// screen W H DPI | online | offline | wait SECONDS | Type.Method [ARG...]
	private static void RunLine(string[] words)
	{
		// Built-in commands are matched first; words past the ones they read are ignored.
		switch (words[0])
		{
			case "screen":
				Screen.width = int.Parse(words[1], Invariant);
				Screen.height = int.Parse(words[2], Invariant);
				Screen.dpi = float.Parse(words[3], Invariant);
				PrintDevice();
				return;
			case "online":
			case "offline":
				Application.internetReachability = words[0] == "online" ? NetworkReachability.Reachable : NetworkReachability.NotReachable;
				PrintDevice();
				return;
			case "wait":
				// Blocks this thread; fractional seconds such as "wait 0.5" are allowed.
				Thread.Sleep(TimeSpan.FromSeconds(double.Parse(words[1], Invariant)));
				return;
		}

		// A call needs exactly one dot and a type from Callable, named without namespace. The
		// method is the first public static one with that name and one parameter per following
		// word, so "AdMobAndroidManager.BannerFailed timeout" finds BannerFailed(string).
		string[] name = words[0].Split('.');
		Type type = name.Length == 2 ? Array.Find(Callable, callable => callable.Name == name[0]) : null;
		MethodInfo method = type == null ? null : type.GetMethods(BindingFlags.Public | BindingFlags.Static)
			.FirstOrDefault(found => found.Name == name[1] && found.GetParameters().Length == words.Length - 1);
		// A name on this list is refused with the same message as an unknown call.
		if (method == null || Array.IndexOf(ProviderCallbacks, method.Name) >= 0)
			throw new ArgumentException("no such call: " + string.Join(" ", words));

		ParameterInfo[] parameters = method.GetParameters();
		object[] values = new object[parameters.Length];
		for (int i = 0; i < parameters.Length; i++)
			values[i] = Convert.ChangeType(words[i + 1], parameters[i].ParameterType, Invariant);

		// The target is null because every callable method is static. An answer method's returned
		// False means the ad was not in the state that answer needs.
		object result = method.Invoke(null, values);
		if (method.ReturnType != typeof(void))
			Console.WriteLine("  returned " + Convert.ToString(result, Invariant));
	}

	private static void PrintDevice()
	{
		Console.WriteLine("  device: screen {0}x{1} at {2} dpi, {3}", Screen.width, Screen.height, Screen.dpi, Application.internetReachability);
	}

	// Only calls that change nothing: the state, as the game and the networks would see it
	private static void PrintState()
	{
		Console.WriteLine("  banner: not allowed={0}, loading={1} | game: banner hidden={2}, paused={3}",
			SspBanner.IsDownloadNotAllowed, Keys(BannerKeys, SspBanner.IsBannerLoading), BannerListener.BannerHidden, GamePause.IsPaused);
		Console.WriteLine("  fullscreen: closed={0}, loading={1}, displaying={2}, converted={3}",
			SspFullscreen.IsDisplayClosed(), Keys(FullscreenKeys, SspFullscreen.IsLoading), Keys(FullscreenKeys, SspFullscreen.IsDisplaying),
			SspFullscreen.IsConverted());
		Console.WriteLine("  networks: admob banner={0} interstitial={1} video={2} | amazon start={3} banner={4}{5} interstitial={6} | applovin interstitial={7}",
			AdMobAndroid.Banner.status, AdMobAndroid.Interstitial.status, AdMobAndroid.Video.status, EasyAmazonAdsManager.Start.status,
			EasyAmazonAdsManager.Banner.status, EasyAmazonAdsManager.BannerExpanded ? " (expanded)" : "",
			EasyAmazonAdsManager.Interstitial.status, AppLovin.Interstitial.status);
	}

	/// <summary>
	/// Joins the keys whose test holds, in array order, or gives "-" when none does; with only amzf
	/// loading, FullscreenKeys gives "amzf".
	/// </summary>
	private static string Keys(string[] keys, Func<string, bool> test)
	{
		string found = string.Join(",", keys.Where(test));
		return found.Length > 0 ? found : "-";
	}
	#endregion Ads
}
