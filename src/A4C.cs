/*
 * Describes one aircraft type by filling the fields inherited from AircraftData inside its
 * constructor: names and dates, engine and mass figures, aerodynamic coefficients, stores and
 * guns, then a set of lookup tables. Scalar fields and the fuel-flow and stall tables are set
 * first. InitializeTables then runs, and the drag factors and four more tables are loaded into
 * what it created. thrust_mach_table is then scaled by max_thrust, and FinalizeData is called once
 * everything is in place.
 */
using ValleRa.Math;
using ValleRa;

public class A4C : AircraftData
{
    /// <summary>
    /// The base constructor runs first, so any defaults from AircraftData are in place before these
    /// assignments overwrite them.
    /// </summary>
    public A4C() : base()
    {
        class_name = "A-4C";
        short_fullname = "A4D-2N (A-4C) Skyhawk";
        unique_fullname = "A4D-2N Skyhawk";
        origin_country = Nation.ServiceBranch.USN;
        first_flight_year = 1960;
        last_built_year = 1965;
        performance_class = 3;
        encyclopedia_class_name = "A-4";
        critical_aoa_above_cells_no_process_monitoring = false;
        has_tail_hook = true;
        theory_flame_cold_friction = 0.5;
        theory_flame_cold_cx = 1.0;
        theory_flame_cold_area = 2.0;
        thrust_slst_hot = 210.0;
        need_afterburner = true;
        afterburning_firepower = 2653.56;
        engine_time_to_burn = 1.04;
        engine_time_to_wind_up = 20.0;
        smoke_pos_offset = 4.0;
        encyclopedia_overview = "The A4D-2N (later A-4C) is the night/adverse weather attack version of the A4D-2.";
        mass_empty = 4375.4;
        engine_mass = 2489.4;
        mass_normal = 19269.8;
        mass_max = 6019.3;
        mass_max_payload = 21725.3;
        wing_area = 24.15;
        wing_span = 8.38;
        wing_chord = 3.29;
        max_overload = 7;
        wing_loading = 292.89;
        // Both ratios equal 0.909, the same value the altitudeValues table holds on its plateau.
        engine_wet_dry_mass = 0.909;
        engine_dry_mass_ratio = 0.909;
        range_nominal_fuel = 15727.7;
        cx_min_zero_aoa = -0.0162;
        cx_max = 3.7364;
        cx0 = 0.0126;
        pitch_damping = -11.0055;
        roll_damping = -1.672;
        yaw_damping = -1.0316;
        pitch_stability = -0.1669;
        roll_stability = -0.26;
        yaw_stability = 0.0883;
        side_force = 0.4097;
        yaw_roll_coupling = 0.0212;
        elevator_power = -1.7663;
        oswald_efficiency = 0.632;
        buffet_margin = 0.25;
        critical_aoa = 19.68;
        approach_speed = 270.0;
        stall_speed = 177.1;
        gear_drag = 2.0;
        // Thirteen factors passed to SetDragMachFactors later on; the first six are exactly 1, and the
        // entries jump from 1.148 to 5.702 between the tenth and eleventh.
        double[] speed0 = { 1, 1, 1, 1, 1, 1, 0.966, 0.969, 0.969, 1.148, 5.702, 6.051, 6.410 };
        left_right_same_control_surface = false;
        max_thrust = 36920.2;
        // Loaded into thrust_altitude_table with step 609.6 from 0. Its 29 entries cover 0 to
        // 17068.8 (28 × 609.6), falling from 1.0 to a final 0.0.
        double[] CLmach = { 1.0, 0.952, 0.906, 0.86, 0.816, 0.773, 0.731, 0.691, 0.652, 0.614, 0.578, 0.543, 0.509, 0.468,
        0.421, 0.377, 0.337, 0.3, 0.266, 0.229, 0.197, 0.169, 0.146, 0.125, 0.106, 0.09, 0.076, 0.064, 0.0 };
        // Spaced 0.1 apart from 0, so the 12 entries cover 0 to 1.1; they are later scaled by
        // max_thrust, so 0.948 becomes about 35000.
        double[] cdmSpeed0 = { 1.000, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006, 1.046, 1.098, 1.160, 1.231, 0.0 };

        // flaps_lift_table points are 0.82, 0.88, 0.94 and 1.00, holding 1, 0.926, 0.705 and 0.0,
        // so the value reaches zero at the last point.
        double firstTableStart = 0.82;
        double firstTableStep = 0.06;
        double[] firstTableValues = { 1, 0.926, 0.705, 0.0 };

        // lift_mach_table starts at 0 in steps of 0.1, so its 13 entries reach 1.2. The values
        // peak at 1.259 at 0, pass 1.000 at 0.4 and drop from 0.857 at 0.9 to 0.530 at 1.0.
        double secondTableStart = 0.0;
        double secondTableStep = 0.1;
        double[] secondTableValues = { 1.259, 1.243, 1.195, 1.114, 1.000, 0.985, 0.978, 0.963, 0.963, 0.857, 0.530, 0.461,
0.400 };

        // 29 entries on the same 609.6 grid as CLmach. They rise from 0.861 to a plateau of 0.909,
        // fall to 0.570 at the 26th point and end at 0.0.
        double[] altitudeValues = { 0.861, 0.867, 0.872, 0.877, 0.882, 0.887, 0.891, 0.895, 0.898, 0.901, 0.904, 0.906,
        0.908, 0.909, 0.909, 0.909, 0.909, 0.909, 0.909, 0.909, 0.909, 0.909, 0.909, 0.907,
0.901, 0.570, 0.570, 0.570, 0.0 };

        // A fresh Table1D is created here, before InitializeTables runs, and loaded straight away.
        fuel_flow_altitude_table = new Table1D();
        fuel_flow_altitude_table.Set(609.6, 0, altitudeValues, false);

        default_weapon_names = new string[1];
        default_weapon_names[0] = "AGM-12A";
        default_weapon_counts = new int[1];
        default_weapon_counts[0] = 1;
        weapon_positions = new Vector3D[1];
        // One entry for the single store named in default_weapon_names; the count of 1 comes from default_weapon_counts.
        weapon_positions[0] = new Vector3D(0.0, 0.26, -1.26);
        // The two pods mirror each other in x (±1.91) at equal height and depth.
        rocket_pod_positions = new Vector3D[2];
        rocket_pod_positions[0] = new Vector3D(-1.91, 0.10, -1.08);
        rocket_pod_positions[1] = new Vector3D(1.91, 0.10, -1.08);
        rocket_type = "Rocket_275";
        // Two pod positions at 19 each give 38 rockets across both pods.
        rockets_per_pod = 19;
        rocket_pod_mass = 390.0;
        gun_names = new string[1];
        gun_names[0] = "20MM_MK12";
        gun_counts = new int[1];
        gun_counts[0] = 2;
        // Two positions match gun_counts[0] = 2; the second gun sits 0.15 higher in y than the
        // first.
        gun_positions = new Vector3D[2];
        gun_positions[0] = new Vector3D(-0.55, 2.50, -0.58);
        gun_positions[1] = new Vector3D(0.55, 2.65, -0.58);
        gun_ammo = 200;

        has_drag_chute = false;

        // Two rows, with the second column stepping from 0 at 13.5 to 1 at 14.
        double[,] dragTable = { { 13.5, 0 }, { 14, 1 } };

#pragma warning disable IDE0017
        stall_aoa_table = new TablePair(dragTable, false);
#pragma warning restore IDE0017
        // The factor is π/180, so 13.5 scaled by it is about 0.2356 and 14 about 0.2443.
        stall_aoa_table.MultiplyScale(0.017453292519943295);
        stall_severity = 2.0;
        mast_mass_center_offset = new Vector3D(4.203, -1.609, -0.482);
        verboten_weapons = new Vector3D[1];
        verboten_weapons[0] = new Vector3D(0.0, -5.31, 0.16);

        // InitializeTables runs before the Set calls on flaps_lift_table, lift_mach_table, thrust_altitude_table and thrust_mach_table, so
        // those tables must already exist when it returns.
        InitializeTables();
        SetDragMachFactors(speed0);
        flaps_lift_table.Set(firstTableStep, firstTableStart, firstTableValues, false);
        lift_mach_table.Set(secondTableStep, secondTableStart, secondTableValues, false);
        thrust_altitude_table.Set(609.6, 0, CLmach, false);
        thrust_mach_table.Set(0.1, 0, cdmSpeed0, false);
        // Must follow the Set on thrust_mach_table; calling it first would scale the previous contents,
        // which the Set then replaces.
        thrust_mach_table.MultiplyValues(max_thrust);

        // Called last, once every field and table above has its final value.
        FinalizeData();
    }
}
