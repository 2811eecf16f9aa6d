/*
 * Describes the A4D-5 in the same way as A4C. Its constructor overwrites the fields inherited from
 * AircraftData, builds the fuel-flow and stall tables, calls InitializeTables, loads the drag
 * factors and four more tables, scales thrust_mach_table by max_thrust and finishes with
 * FinalizeData. Most values match A4C. The changes sit in the masses, damping, engine timing, the
 * last three drag factors and the stores, which here are two missiles on mirrored stations.
 */
using ValleRa.Math;
using ValleRa;

public class A4E : AircraftData
{
    public A4E() : base()
    {
        class_name = "A-4E";
        short_fullname = "A4D-5 (A-4E) Skyhawk";
        unique_fullname = "A4D-5 Skyhawk";
        origin_country = Nation.ServiceBranch.USN;
        first_flight_year = 1962;
        last_built_year = 1965;
        performance_class = 3;
        encyclopedia_class_name = "A-4";
        critical_aoa_above_cells_no_process_monitoring = false;
        has_tail_hook = true;
        theory_flame_cold_friction = 0.5;
        theory_flame_cold_cx = 1.0;
        theory_flame_cold_area = 2.0;
        thrust_slst_hot = 240.0;
        need_afterburner = true;
        afterburning_firepower = 2653.56;
        // Lower than the 1.04 used by A4C.
        engine_time_to_burn = 0.82;
        engine_time_to_wind_up = 20.0;
        smoke_pos_offset = 4.0;
        encyclopedia_overview = "The A4D-5 (A-4E) is an improved version of A-4 with extra pylons and more powerful engine.";
        mass_empty = 4211.2;
        engine_mass = 2489.4;
        mass_normal = 18546.6;
        mass_max = 5793.4;
        mass_max_payload = 20910.0;
        wing_area = 24.15;
        wing_span = 8.38;
        wing_chord = 3.29;
        max_overload = 7;
        wing_loading = 297.52;
        engine_wet_dry_mass = 0.909;
        engine_dry_mass_ratio = 0.909;
        range_nominal_fuel = 15697.2;
        cx_min_zero_aoa = -0.0156;
        cx_max = 3.7362;
        cx0 = 0.0129;
        pitch_damping = -10.4896;
        roll_damping = -1.6691;
        yaw_damping = -1.0358;
        pitch_stability = -0.1669;
        roll_stability = -0.26;
        yaw_stability = 0.0883;
        side_force = 0.4025;
        yaw_roll_coupling = 0.0212;
        elevator_power = -1.7224;
        oswald_efficiency = 0.632;
        buffet_margin = 0.25;
        critical_aoa = 19.68;
        approach_speed = 270.0;
        stall_speed = 177.1;
        gear_drag = 2.0;
        // Same shape as in A4C, but the last three factors are lower: 5.477, 5.765 and 6.034
        // against 5.702, 6.051 and 6.410.
        double[] speed0 = { 1, 1, 1, 1, 1, 1, 0.964, 0.967, 0.966, 1.148, 5.477, 5.765, 6.034 };
        left_right_same_control_surface = false;
        max_thrust = 37809.9;
        double[] CLmach = { 1.0, 0.952, 0.906, 0.86, 0.816, 0.773, 0.731, 0.691, 0.652, 0.614, 0.578, 0.543, 0.509, 0.468,
        0.421, 0.377, 0.337, 0.3, 0.265, 0.229, 0.197, 0.169, 0.146, 0.124, 0.106, 0.09, 0.076, 0.063, 0.0 };
        double[] cdmSpeed0 = { 1.000, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006, 1.046, 1.098, 1.160, 1.231, 0.0 };

        double firstTableStart = 0.82;
        double firstTableStep = 0.06;
        double[] firstTableValues = { 1, 0.926, 0.705, 0.0 };

        double secondTableStart = 0.0;
        double secondTableStep = 0.1;
        double[] secondTableValues = { 1.259, 1.243, 1.195, 1.114, 1.000, 0.985, 0.978, 0.963, 0.963, 0.857, 0.530, 0.461,
0.400 };

        // 29 entries on the 609.6 grid. The plateau of 0.909 equals engine_wet_dry_mass and lasts
        // from the 11th to the 24th point, then the table drops to 0.519 and ends at 0.0.
        double[] altitudeValues = { 0.874, 0.880, 0.886, 0.890, 0.895, 0.898, 0.902, 0.904, 0.907, 0.908, 0.909, 0.909,
0.909, 0.909, 0.909, 0.909, 0.909, 0.909, 0.909, 0.909, 0.909, 0.909, 0.909, 0.909,
0.903, 0.519, 0.519, 0.519, 0.0 };

        fuel_flow_altitude_table = new Table1D();
        fuel_flow_altitude_table.Set(609.6, 0, altitudeValues, false);

        default_weapon_names = new string[1];
        default_weapon_names[0] = "AGM-12B";
        default_weapon_counts = new int[1];
        // Two stores of the single listed type, matched by the two positions in weapon_positions.
        default_weapon_counts[0] = 2;
        weapon_positions = new Vector3D[2];
        // Mirrored at x = ±1.91, with the negative side first.
        weapon_positions[0] = new Vector3D(-1.91, 0.2, -1.23);
        weapon_positions[1] = new Vector3D(1.91, 0.2, -1.23);
        rocket_pod_positions = new Vector3D[2];
        // The pods sit further out than in A4C, at x = ±2.91, and lower, at y = -0.67.
        rocket_pod_positions[0] = new Vector3D(-2.91, -.67, -1.03);
        rocket_pod_positions[1] = new Vector3D(2.91, -.67, -1.03);
        rocket_type = "Rocket_275";
        rockets_per_pod = 19;
        rocket_pod_mass = 390.0;
        gun_names = new string[1];
        gun_names[0] = "20MM_MK12";
        gun_counts = new int[1];
        gun_counts[0] = 2;
        gun_positions = new Vector3D[2];
        gun_positions[0] = new Vector3D(-0.55, 2.50, -0.58);
        gun_positions[1] = new Vector3D(0.55, 2.65, -0.58);
        gun_ammo = 200;

        has_drag_chute = false;

        double[,] dragTable = { { 13.5, 0 }, { 14, 1 } };

#pragma warning disable IDE0017
        stall_aoa_table = new TablePair(dragTable, false);
#pragma warning restore IDE0017
        // The stall table and its π/180 scaling are identical across all these aircraft.
        stall_aoa_table.MultiplyScale(0.017453292519943295);
        stall_severity = 2.0;
        mast_mass_center_offset = new Vector3D(4.203, -1.609, -0.482);
        verboten_weapons = new Vector3D[1];
        verboten_weapons[0] = new Vector3D(0.0, -5.31, 0.16);

        // InitializeTables has to come before the Set calls below, which load tables it is
        // expected to provide.
        InitializeTables();
        SetDragMachFactors(speed0);
        flaps_lift_table.Set(firstTableStep, firstTableStart, firstTableValues, false);
        lift_mach_table.Set(secondTableStep, secondTableStart, secondTableValues, false);
        thrust_altitude_table.Set(609.6, 0, CLmach, false);
        thrust_mach_table.Set(0.1, 0, cdmSpeed0, false);
        // Must come after the Set above. With max_thrust = 37809.9, the 0.948 entry becomes about
        // 35844 and the 1.231 entry about 46544, while the final 0.0 stays 0.
        thrust_mach_table.MultiplyValues(max_thrust);

        // Runs only after thrust_mach_table holds its scaled values.
        FinalizeData();
    }
}
