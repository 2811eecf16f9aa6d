/*
 * Sets up one aircraft record in the same sequence as the F-105 classes: scalar fields, loadout
 * and gun data, then InitializeTables, SetDragMachFactors, the table Set calls and MultiplyValues
 * scaling. zs6kv04g is assigned just before FinalizeData. A second constructor chains to the
 * default one and only then stores variant_index. F15E_atg derives from this class, so this whole
 * default constructor, FinalizeData included, runs before its loadout swap and its own
 * FinalizeData call.
 */
using ValleRa;
using ValleRa.Math;

/// <summary>
/// The Mach tables here have 27 or 28 entries against 23 or 24 for the F-105 classes. The altitude
/// table has 33 entries.
/// </summary>
public class F15E : ValleRa.AircraftData {
    public F15E() {
        class_name = "F-15E";
        short_fullname = "F-15E Strike Eagle";
        origin_country = Nation.ServiceBranch.USAF;

        first_flight_year = 1988;
        last_built_year = 1991;
        performance_class = 1;
        encyclopedia_class_name = "F-15";
        critical_aoa_above_cells_no_process_monitoring = false;

        vcechw35 = true;
        // nbyigvtr, qcignz69 and b6xk7y6t are set here and not in the F-105 classes. This class
        // also omits encyclopedia_fm_mach_max.
        nbyigvtr = 180.0554;
        qcignz69 = 9.0;
        b6xk7y6t = 8.0;

        theory_flame_cold_friction = 0.5;
        theory_flame_cold_cx = 2;
        theory_flame_cold_area = 4.0;
        thrust_slst_hot = 300;
        wa1b1v7q = 2;
        need_afterburner = true;

        afterburning_firepower = 5395.5;
        engine_time_to_burn = 0.73;
        engine_time_to_wind_up = 23;
        smoke_pos_offset = 4.5;
        exhaust_pos_offset = 11.23;

        encyclopedia_overview =
            "The F-15E is a multi-role strike fighter version of the F-15.";
        mass_empty = 14379.1;
        engine_mass = 15218;
        mass_normal = 300853.9;
        mass_max = 36364.7;
        mass_max_payload = 330604.3;
        wing_area = 56.49;
        wing_span = 13.01;
        wing_chord = 4.86;
        max_overload = 9.0;
        wing_loading = 411.79;
        engine_wet_dry_mass = 2.54;
        engine_dry_mass_ratio = 0.98;
        range_nominal_fuel = 18288.0;
        uti9697r = 18288;
        cx_min_zero_aoa = 0.0368;
        cx_max = 4.1079;
        cx0 = 0.0191;
        pitch_damping = -29.664;
        roll_damping = -2.311;
        yaw_damping = -0.5385;
        pitch_stability = -0.049;
        roll_stability = -0.3001;
        yaw_stability = 0.0326;
        side_force = 0.1272;
        yaw_roll_coupling = 0.0026;
        elevator_power = -1.337;
        oswald_efficiency = 0.798;
        buffet_margin = 0.18;
        critical_aoa = 24.9;
        approach_speed = 213.83;
        stall_speed = 231.63;
        // This has 27 entries. thrustMach and afterburningThrustMach have 28, and their last entry is
        // 0.
        double[] dragMach = new double[] {
            1, 1, 1, 1, 1, 1, 0.982, 0.993, 1.001, 1, 1.895, 1.605, 1.795, 1.75, 1.698, 1.594, 1.502, 1.425, 1.362, 1.308, 1.262, 1.218, 1.18, 1.145, 1.113, 1.088, 1.06
        };
        left_right_same_control_surface = true;
        afterburning_max_thrust = 212002.2;
        max_thrust = 130510.8;
        // With 33 entries at the same 609.6 step, the final 0 lands at 32 × 609.6 = 19507.2,
        // beyond the 16459.2 reached by the 28-entry F-105 table.
        double[] thrustAltitude = new double[] {
            1, 0.94, 0.883, 0.829, 0.777, 0.727, 0.680, 0.636, 0.593, 0.553, 0.515, 0.479, 0.444, 0.412, 0.382, 0.353, 0.326, 0.300, 0.277, 0.250, 0.227, 0.206, 0.187, 0.17, 0.155, 0.140, 0.128, 0.116, 0.105, 0.096, 0.087, 0.079, 0
        };
        double[] afterburningThrustMach = new double[] {
            1, 0.98, 0.98, 0.99, 1.02, 1.071, 1.131, 1.212, 1.323, 1.444, 1.596, 1.768, 1.970, 2.192, 2.424, 2.505, 2.616, 2.727, 2.848, 2.990, 3.131, 3.293, 3.404, 3.475, 3.545, 3.636, 3.717, 0
        };
        // This curve peaks at index 21 (2.765, at 2.1 under the 0.1 step) and falls back to 1.991
        // before the closing 0.
        double[] thrustMach = new double[] {
            1, 0.974, 0.957, 0.965, 0.983, 1.017, 1.07, 1.139, 1.226, 1.357, 1.496, 1.678, 1.896, 2.148, 2.400, 2.443, 2.487, 2.530, 2.583, 2.643, 2.704, 2.765, 2.696, 2.557, 2.391, 2.209, 1.991, 0
        };

        double flapsStart = 0;
        double flapsStep = 0.1;
        double[] flapsLift = new double[] {
            1, 1, 1, 1, 1, 1, 0.988, 0.967, 0.941, 0.941, 0.873, 0.873, 0.873, 0.873, 0.873, 0.873, 0.873, 0.873, 0.873, 0.873, 0.873, 0.873, 0.873, 0.873, 0.873, 0.873, 0.873
        };
        double liftMachStart = 0;
        double liftMachStep = 0.1;

        // Entries 23 to 25 hold 0.629 before the last entry drops to 0.526 at 2.6. flapsLift above
        // also has 27 entries, ending in a run of 0.873.
        double[] liftMach = new double[] {
            1.108, 1.101, 1.081, 1.047, 1, 0.994, 0.984, 0.965, 0.950, 0.956, 0.877, 0.832, 0.791, 0.757, 0.727, 0.706, 0.687, 0.671, 0.663, 0.650, 0.644, 0.639, 0.634, 0.629, 0.629, 0.629, 0.526
        };
        default_weapon_names = new string[] { "AIM-9M", "AIM-7M" };
        // The counts 4 and 4 sum to 8, matching the eight positions and eight angles. F15E_atg
        // replaces all three together, with counts 6 and 4 over ten entries.
        default_weapon_counts = new int[] { 4, 4 };
        weapon_positions = new Vector3D[] {
            new Vector3D(-3.26, 0.81, -0.11),
                new Vector3D(3.26, 0.81, -0.11),
                new Vector3D(-2.60, 0.81, -0.11), new Vector3D(2.60, 0.81, -0.11),
                new Vector3D(-1.718, -1.882, -1.068), new Vector3D(1.718, -1.882, -1.068),
                new Vector3D(-1.718, 1.937, -1.106), new Vector3D(1.718, 1.937, -1.106)
        };
        // The first four angles carry ±90 in the third component and go with the four stations at
        // y 0.81, z -0.11. The last four have 0 there, with -2 or 0 in the second component.
        weapon_angles = new Angles3D[] {
            new Angles3D(0.0, -1.0, 90), new Angles3D(0.0, -1.0, -90),
                new Angles3D(0.0, -1.0, -90), new Angles3D(0.0, -1.0, 90),
                new Angles3D(0.0, -2.0, 0), new Angles3D(0, -2.0, 0),
                new Angles3D(0.0, 0.0, 0), new Angles3D(0.0, 0.0, 0)
        };
        gun_names = new[] { "20MM_M61A1" };
        gun_counts = new[] { 1 };
        // The gun sits on the positive x side here, where the F-105 classes have it at -0.55, and
        // gun_ammo is 512 against 1028.
        gun_positions = new Vector3D[] { new Vector3D(1.87, 3.07, 0.28) };
        gun_ammo = 512;
        radar_name = "APG-70";
        radar_range = 185200;

        qn916v55 = 2;
        // The burst pair 2 and 70 compares with 2 and 30 in F105D_66. 70f is a float literal.
        gun_burst_count = 2;
        gun_burst_length = 70f;
        gun_dispersion = 9;
        pilot_eye_offset = new Vector3D(1.130, 1.400, -0.880);
        mass_offset_empty = new Vector3D(2.590, 0.000, -9.660);
        wheels_wind_pressure = true;
        // t59l7v83 is set only in this class and shares kqpz7ltc's 0.667. The F-105 classes set
        // kqpz7ltc alone, to 0.6.
        t59l7v83 = 0.667;
        kqpz7ltc = 0.667;
        mast_mass_center_offset = new Vector3D(6.56, -2.949, 0.031);
        // There are two entries, mirrored at x ±0.7, where the F-105 classes have a single entry
        // at x 0.
        verboten_weapons = new[] {
            new Vector3D(-0.7, -6.5, 0.00),
            new Vector3D(0.7, -6.5, 0.00)
        };
        InitializeTables();
        SetDragMachFactors(dragMach);
        flaps_lift_table.Set(flapsStep, flapsStart, flapsLift, false);
        lift_mach_table.Set(liftMachStep, liftMachStart, liftMach, false);
        thrust_altitude_table.Set(609.6, 0, thrustAltitude, false);

        afterburning_thrust_mach_table.Set(0.1, 0, afterburningThrustMach, false);
        // Example: index 26 holds 3.717 before this call and about 3.717 × 212002.2 ≈ 788012.2
        // after it. The trailing 0 at index 27 stays 0.
        afterburning_thrust_mach_table.MultiplyValues(afterburning_max_thrust);
        thrust_mach_table.Set(0.1, 0, thrustMach, false);
        // After scaling, the index-21 peak becomes about 2.765 × 130510.8 ≈ 360862.4.
        thrust_mach_table.MultiplyValues(max_thrust);

        // This is set before FinalizeData so that the final call sees it.
        zs6kv04g = 1;
        FinalizeData();
    }

    /// <summary>
    /// this() runs the full default constructor first, so the variant number is set only after
    /// FinalizeData has run.
    /// </summary>
    public F15E(int variant) : this() {
        variant_index = variant;
    }
}
