/*
 * Checks the aircraft definitions and the lookup tables they carry by building each type and
 * comparing its fields with expected values. Most tests build an aircraft and pass it to
 * StationNames, which filters store_stations by kind so weapons, guns and rocket pods compare as
 * ordered name lists. Variant tests read the stations straight after construction, so the
 * constructors must have already derived them. RocketPodResetLeavesTheOtherStores instead calls
 * ClearRocketPods and then FinalizeData, in that order. The last three tests drive Table1D and
 * TablePair directly with small hand-built data.
 */
using System;
using System.Linq;
using ValleRa;
using ValleRa.Math;
using Xunit;

public class AircraftTests
{
	/// <summary>
	/// The stations keep their store_stations order, so the assertions check the order as well as
	/// the names.
	/// </summary>
	private static string[] StationNames(AircraftData aircraft, AircraftData.StationKind kind)
	{
		return aircraft.store_stations.Where(station => station.kind == kind).Select(station => station.name).ToArray();
	}

	// Every plug-in type builds as the game builds it, and shows its values as AircraftData
	[Fact]
	public void EveryTypeBuildsAndShowsItsValues()
	{
		// Builds every concrete subclass of AircraftData in the assembly with its parameterless
		// constructor; a subclass lacking one makes CreateInstance throw and the test fail.
		AircraftData[] all = typeof(AircraftData).Assembly.GetTypes()
			.Where(type => type.IsSubclassOf(typeof(AircraftData)) && !type.IsAbstract)
			.Select(type => (AircraftData) Activator.CreateInstance(type)).ToArray();
		Assert.Equal(23, all.Length);
		// The count of distinct non-null class names must equal the type count, so every type
		// needs its own class name and none may be null.
		Assert.Equal(23, all.Select(aircraft => aircraft.class_name).Distinct().Count(name => name != null));

		AircraftData a4c = new A4C();
		Assert.Equal("A-4C", a4c.class_name);
		Assert.Equal("A4D-2N Skyhawk", a4c.unique_fullname);
		Assert.Equal(Nation.ServiceBranch.USN, a4c.origin_country);
		Assert.Equal(270, a4c.approach_speed);
		Assert.Equal(36920.2, a4c.max_thrust);

		AircraftData a7d = new A7D();
		Assert.Equal(Nation.ServiceBranch.USAF, a7d.origin_country);
		Assert.Equal(1970, a7d.first_flight_year);

		AircraftData a1h = new A1H();
		// The precision argument 1 compares after rounding to one decimal place.
		Assert.Equal(2041278.9, a1h.propeller.max_power, 1);
		Assert.Equal(4.11, a1h.propeller.diameter);
	}

	// The flight-model tables read at a key
	[Fact]
	public void TablesReadAtTheirKeys()
	{
		AircraftData a7c = new A7C();
		Assert.Equal(55190.9, a7c.thrust_mach_table.Get(0.5), 1);
		Assert.Equal(0.829, a7c.thrust_altitude_table.Get(3 * 609.6), 6);
		Assert.Equal(0.985, a7c.flaps_lift_table.Get(0.5), 6);
		Assert.Equal(0.99, a7c.lift_mach_table.Get(0.5), 6);
		Assert.Equal(1.013, a7c.drag_mach_table.Get(0.6), 6);
		Assert.Equal(0.907, a7c.fuel_flow_altitude_table.Get(3 * 609.6), 6);

		AircraftData a4a = new A4A();
		// The keys are rounded to four places before comparing because the stored keys need not be
		// exact decimals.
		Assert.Equal(new[] { 0.2356, 0.2443 }, a4a.stall_aoa_table.Keys.Select(key => System.Math.Round(key, 4)));
		Assert.Equal(new[] { 0d, 1d }, a4a.stall_aoa_table.Values);

		AircraftData f105 = new F105D();
		// The value at 0.1 must equal the product 0.979 * 108981.4, to six decimals.
		Assert.Equal(0.979 * 108981.4, f105.afterburning_thrust_mach_table.Get(0.1), 6);
	}

	// The store stations derived from the loadout fields
	[Fact]
	public void FinalizeDataDerivesTheStoreStations()
	{
		AircraftData a7d78 = new A7D78();
		Assert.Equal(Enumerable.Repeat("AGM-65B", 6), StationNames(a7d78, AircraftData.StationKind.Weapon));
		// The index runs over the whole station list, whatever the kind.
		Assert.Equal(-90, a7d78.store_stations[2].angles.roll);
		Assert.Equal(1.99, a7d78.store_stations[3].position.x);

		AircraftData a1h = new A1H();
		Assert.Equal(Enumerable.Repeat("HVAR_5", 12), StationNames(a1h, AircraftData.StationKind.Weapon));
		Assert.Equal(new Angles3D(), a1h.store_stations[0].angles);
		Assert.Equal(Enumerable.Repeat("20MM_M3", 4), StationNames(a1h, AircraftData.StationKind.Gun));
		Assert.Equal(3.35, a1h.store_stations.Last().position.x);

		AircraftData a1j = new A1J();
		Assert.Empty(StationNames(a1j, AircraftData.StationKind.Weapon));
		AircraftData.StoreStation[] pods = a1j.store_stations.Where(station => station.kind == AircraftData.StationKind.RocketPod).ToArray();
		Assert.Equal(4, pods.Length);
		// Each pod's name, rocket count and mass are compared together as one tuple.
		Assert.All(pods, pod => Assert.Equal(("Rocket_275", 19, 780d), (pod.name, pod.rockets, pod.mass)));
	}

	// The names pair with their counts, and the stations with the positions, index by index
	[Fact]
	public void StationsPairNamesCountsAndPositionsByIndex()
	{
		AircraftData f15e = new F15E();
		AircraftData.StoreStation[] weapons = f15e.store_stations.Where(station => station.kind == AircraftData.StationKind.Weapon).ToArray();
		Assert.Equal(new[] { "AIM-9M", "AIM-9M", "AIM-9M", "AIM-9M", "AIM-7M", "AIM-7M", "AIM-7M", "AIM-7M" }, weapons.Select(station => station.name));
		// weapons[4] is the first AIM-7M station.
		Assert.Equal(-1.718, weapons[4].position.x);
		Assert.Equal(-2.0, weapons[4].angles.pitch);
		Assert.Equal(1.87, f15e.store_stations.Last().position.x);
	}

	// Variants that change their base's fields re-derive their stations
	[Fact]
	public void VariantsRederiveTheirStations()
	{
		AircraftData atg66 = new F105D_66_atg();
		Assert.Equal(new[] { "AGM-12B", "AGM-12B", "AGM-45A", "AGM-45A" }, StationNames(atg66, AircraftData.StationKind.Weapon));
		Assert.Equal(-0.87, atg66.store_stations[3].position.z);
		Assert.Equal(new[] { "20MM_M61A1" }, StationNames(atg66, AircraftData.StationKind.Gun));
		Assert.Equal(Enumerable.Repeat("AIM-9B", 4), StationNames(new F105D_66(), AircraftData.StationKind.Weapon));

		AircraftData atg = new F105D_atg();
		Assert.Equal(Enumerable.Repeat("AIM-9B", 4), StationNames(atg, AircraftData.StationKind.Weapon));
		Assert.Equal(Enumerable.Repeat("Rocket_275", 4), StationNames(atg, AircraftData.StationKind.RocketPod));
		Assert.Equal("R-14A", atg.radar_name);

		AircraftData f15atg = new F15E_atg();
		Assert.Equal(Enumerable.Repeat("AGM-65D", 6).Concat(Enumerable.Repeat("AIM-7M", 4)), StationNames(f15atg, AircraftData.StationKind.Weapon));

		AircraftData a7e74 = new A7E74();
		Assert.Equal(50, a7e74.gun_burst_length);
		Assert.Equal(4, StationNames(a7e74, AircraftData.StationKind.Weapon).Length);

		AircraftData usaf = new A1J_USAF();
		Assert.Equal(("A-1J_USAF", Nation.ServiceBranch.USAF, false, true), (usaf.class_name, usaf.origin_country, usaf.has_tail_hook, usaf.is_service_variant));
		Assert.Equal(4, StationNames(usaf, AircraftData.StationKind.RocketPod).Length);
	}

	// ClearRocketPods clears the rocket pods and nothing else
	[Fact]
	public void RocketPodResetLeavesTheOtherStores()
	{
		AircraftData a4c = new A4C();
		a4c.ClearRocketPods();
		// FinalizeData runs after ClearRocketPods so the stations are derived again from the
		// changed fields before they are read.
		a4c.FinalizeData();
		Assert.Empty(StationNames(a4c, AircraftData.StationKind.RocketPod));
		Assert.Equal(new[] { "AGM-12A" }, StationNames(a4c, AircraftData.StationKind.Weapon));
		Assert.Equal(2, StationNames(a4c, AircraftData.StationKind.Gun).Length);
	}

	// Numbered variants set their index after the full build
	[Fact]
	public void NumberedVariantsKeepTheFullBuild()
	{
		AircraftData plain = new A10A_78();
		AircraftData second = new A10A_78(2);
		// The parameterless constructor leaves the index at 0. The numbered one must give the same
		// tables and station count.
		Assert.Equal((0, 2), (plain.variant_index, second.variant_index));
		Assert.Equal(plain.thrust_mach_table.Get(0.45), second.thrust_mach_table.Get(0.45));
		Assert.Equal(plain.store_stations.Count, second.store_stations.Count);

		Assert.Equal(7, new A7D78(7).variant_index);
		Assert.Equal(5, new F15E(5).variant_index);
		F15E_atg f15atg = new F15E_atg(3);
		Assert.Equal((3, "AGM-65D"), (f15atg.variant_index, f15atg.store_stations[0].name));
	}

	[Fact]
	public void Table1DSetReplacesAndMultiplyValuesScalesTheStoredValues()
	{
		Table1D table = new Table1D();
		double[] values = { 1, 2, 3 };
		// Set takes the step, then the first key: here the keys are 0, 1 and 2. After
		// MultiplyValues(10) the values are 10, 20 and 30, so 1.5 reads 25 midway between 20 and
		// 30, while the caller's array stays 1, 2, 3.
		table.Set(1, 0, values, false);
		table.MultiplyValues(10);
		Assert.Equal(1d, values[0]);
		Assert.Equal(25, table.Get(1.5));

		// Step 0.5 from key 1 gives keys 1 and 1.5, replacing the old entries; 1.25 reads 6,
		// midway between 4 and 8.
		table.Set(0.5, 1, new double[] { 4, 8 }, false);
		Assert.Equal(2, table.Count);
		Assert.Equal(6, table.Get(1.25));
	}

	[Fact]
	public void Table1DReadsTheEndValueBeyondEitherEnd()
	{
		Table1D table = new Table1D();
		// The keys are 0.2, 0.3 and 0.4, so 0 reads the first value and 3 the last; an empty table
		// reads 0.
		table.Set(0.1, 0.2, new double[] { 5, 7, 9 }, false);
		Assert.Equal(5, table.Get(0));
		Assert.Equal(9, table.Get(3));
		Assert.Equal(0, new Table1D().Get(1));
	}

	[Fact]
	public void TablePairScalesKeysAndInterpolatesBetweenRows()
	{
		// Each row is a key and its value. MultiplyScale(0.5) halves only the keys, to 5, 10 and
		// 20. So 7.5 reads 0.5, 15 reads 2, and keys outside the range read the end values 0 and
		// 3.
		TablePair table = new TablePair(new double[,] { { 10, 0 }, { 20, 1 }, { 40, 3 } }, false);
		table.MultiplyScale(0.5);
		Assert.Equal(new double[] { 5, 10, 20 }, table.Keys);
		Assert.Equal(0.5, table.Get(7.5));
		Assert.Equal(2, table.Get(15));
		Assert.Equal(0, table.Get(1));
		Assert.Equal(3, table.Get(99));
	}
}
