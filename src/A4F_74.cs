/*
 * Describes the 1974 A-4F as an AircraftData subclass. The constructor assigns names, dates,
 * engine, mass and aerodynamic values, stores, guns and tables, then runs InitializeTables, loads
 * the drag factors and four tables, scales thrust_mach_table by max_thrust and calls FinalizeData.
 * The engine thrust and lift tables are copied from A4F. What changes are the masses, pitch
 * damping, elevator power, the altitude table, the second missile type, gun burst length and
 * dispersion, the pilot eye and empty-mass offsets, and wheels_wind_pressure.
 */
using ValleRa.Math;
using ValleRa;

/// <summary>
/// Later A-4F variant, with A4E-style upgrade flags and a different countermeasure position
/// and count.
/// </summary>
public class A4F_74 : AircraftData
{
    public A4F_74() : base()
    {
        class_name = "A-4F_74";
        short_fullname = "A-4F Skyhawk";
        origin_country = Nation.ServiceBranch.USN;
        first_flight_year = 1974;
        last_built_year = 1975;
        performance_class = 3;
        q41brd93 = true;
        yl51ks39 = true;
        // Only a name string: the class still derives from AircraftData, not A4F, so every value
        // is repeated here.
        ModifiedFrom = "A-4F";
        encyclopedia_class_name = "A-4";
        critical_aoa_above_cells_no_process_monitoring = false;
        has_tail_hook = true;
        encyclopedia_fm_mach_max = 1.1;
        theory_flame_cold_friction = 0.5;
        theory_flame_cold_cx = 1.0;
        theory_flame_cold_area = 2.0;
        thrust_slst_hot = 240.0;
        need_afterburner = true;
        afterburning_firepower = 2653.56;
        engine_time_to_burn = 0.86;
        engine_time_to_wind_up = 20.0;
        smoke_pos_offset = 4.0;
        encyclopedia_overview = "The A-4F in 1974 is upgraded with more advanced ECM.";
        // The heaviest of these aircraft, at 4739.2 empty against 4612.7 for A4F.
        mass_empty = 4739.2;
        engine_mass = 2489.4;
        mass_normal = 20871.9;
        mass_max = 6519.7;
        mass_max_payload = 23531.6;
        wing_area = 24.15;
        wing_span = 8.38;
        wing_chord = 3.29;
        max_overload = 7;
        wing_loading = 302.67;
        engine_wet_dry_mass = 0.933;
        engine_dry_mass_ratio = 0.933;
        range_nominal_fuel = 15087.6;
        // Slightly more negative than A4F's -0.0172.
        cx_min_zero_aoa = -0.0176;
        cx_max = 3.7362;
        cx0 = 0.0129;
        // Pitch damping of -11.5646 and elevator power of -1.8181 are each the largest magnitude
        // among these aircraft.
        pitch_damping = -11.5646;
        roll_damping = -1.6691;
        yaw_damping = -1.0358;
        pitch_stability = -0.1669;
        roll_stability = -0.26;
        yaw_stability = 0.0883;
        side_force = 0.4025;
        yaw_roll_coupling = 0.0212;
        elevator_power = -1.8181;
        oswald_efficiency = 0.632;
        buffet_margin = 0.25;
        critical_aoa = 19.68;
        approach_speed = 270.0;
        stall_speed = 177.1;
        gear_drag = 2.0;
        double[] speed0 = { 1, 1, 1, 1, 1, 1, 0.964, 0.967, 0.966, 1.148, 5.477, 5.765, 6.034 };
        left_right_same_control_surface = false;
        max_thrust = 41368.5;
        double[] CLmach = { 1.0, 0.952, 0.906, 0.86, 0.816, 0.773, 0.731, 0.691, 0.652, 0.614, 0.578, 0.543, 0.509, 0.467,
        0.419, 0.374, 0.333, 0.295, 0.26, 0.223, 0.191, 0.163, 0.139, 0.118, 0.099, 0.083, 0.069, 0.0 };
        double[] cdmSpeed0 = { 1.000, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006, 1.046, 1.098, 1.160, 1.231, 0.0 };

        double firstTableStart = 0.82;
        double firstTableStep = 0.06;
        double[] firstTableValues = { 1, 0.926, 0.705, 0.0 };

        double secondTableStart = 0.0;
        double secondTableStep = 0.1;
        double[] secondTableValues = { 1.259, 1.243, 1.195, 1.114, 1.000, 0.985, 0.978, 0.963, 0.963, 0.858, 0.534, 0.464,
0.403 };

        // 28 points; the drop to 0.565 comes one point earlier than in A4F.
        double[] altitudeValues = { 0.890, 0.896, 0.901, 0.906, 0.911, 0.915, 0.919, 0.922, 0.925, 0.928, 0.930, 0.931,
0.932, 0.933, 0.933, 0.933, 0.933, 0.933, 0.933, 0.930, 0.925, 0.920, 0.914, 0.907,
0.565, 0.565, 0.565, 0.0 };

        fuel_flow_altitude_table = new Table1D();
        fuel_flow_altitude_table.Set(609.6, 0, altitudeValues, false);

        weapon_positions = new Vector3D[4];
        weapon_positions[0] = new Vector3D(-1.91, 0.2, -1.23);
        weapon_positions[1] = new Vector3D(1.91, 0.2, -1.23);
        weapon_positions[2] = new Vector3D(-2.91, -0.57, -1.14);
        weapon_positions[3] = new Vector3D(2.91, -0.57, -1.14);
        default_weapon_names = new string[2];
        default_weapon_names[0] = "AGM-12B";
        // The second store differs from A4F's AGM-45A.
        default_weapon_names[1] = "AGM-45B";
        default_weapon_counts = new int[2];
        default_weapon_counts[0] = 2;
        default_weapon_counts[1] = 2;
        gun_names = new string[1];
        gun_names[0] = "20MM_MK12";
        gun_counts = new int[1];
        gun_counts[0] = 2;
        gun_positions = new Vector3D[2];
        gun_positions[0] = new Vector3D(-0.55, 2.50, -0.58);
        gun_positions[1] = new Vector3D(0.55, 2.65, -0.58);
        gun_ammo = 200;

        has_drag_chute = false;

        gun_burst_count = 2;

        // The longest burst of these classes, at 50 against A4F's 40 and A4E_65's 30, and
        // dispersion doubles from 3 to 6.
        gun_burst_length = 50;
        gun_dispersion = 6;
        // All three coordinates differ from the -0.15, -4.414, -0.365 used by A4F, including the
        // sign of x.
        pilot_eye_offset = new Vector3D(0.234, -2.684, -0.613);
        // Only x changes sign against A4F; the z of -9.66 is unchanged.
        mass_offset_empty = new Vector3D(2.59, 0, -9.66);
        // The only class here that sets this to true.
        wheels_wind_pressure = true;

        double[,] dragTable = { { 13.5, 0 }, { 14, 1 } };

#pragma warning disable IDE0017
        stall_aoa_table = new TablePair(dragTable, false);
#pragma warning restore IDE0017
        stall_aoa_table.MultiplyScale(0.017453292519943295);
        stall_severity = 2.0;
        mast_mass_center_offset = new Vector3D(4.203, -1.609, -0.482);
        verboten_weapons = new Vector3D[1];
        verboten_weapons[0] = new Vector3D(0.0, -5.31, 0.16);

        InitializeTables();
        SetDragMachFactors(speed0);
        flaps_lift_table.Set(firstTableStep, firstTableStart, firstTableValues, false);
        lift_mach_table.Set(secondTableStep, secondTableStart, secondTableValues, false);
        thrust_altitude_table.Set(609.6, 0, CLmach, false);
        thrust_mach_table.Set(0.1, 0, cdmSpeed0, false);
        // Must follow the Set on the line above. 41368.5 × 1.160 gives about 47987 for the tenth
        // entry.
        thrust_mach_table.MultiplyValues(max_thrust);

        // Runs last, after the scaling.
        FinalizeData();
    }
}
