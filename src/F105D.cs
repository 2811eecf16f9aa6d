/*
 * Fills the inherited AircraftData fields with one aircraft's figures in a single constructor,
 * then loads several local coefficient arrays into the inherited lookup tables. The order is
 * scalars and loadout first, then InitializeTables, the table Set calls, MultiplyValues scaling
 * and FinalizeData last, so every table is loaded before the final call. F105D_atg derives from
 * this class and runs this whole constructor before its own body, which ends in a second
 * FinalizeData call.
 */
using ValleRa;
using ValleRa.Math;

public class F105D : ValleRa.AircraftData {
    public F105D() {
        class_name = "F-105D";
        short_fullname = "F-105D Thunderchief";
        origin_country = Nation.ServiceBranch.USAF;

        first_flight_year = 1961;
        last_built_year = 1965;
        performance_class = 4;
        encyclopedia_class_name = "F-105";
        critical_aoa_above_cells_no_process_monitoring = false;

        vcechw35 = true;
        max_ai_bank = 37.0;

        encyclopedia_fm_mach_max = 1;
        theory_flame_cold_friction = 0.5;
        theory_flame_cold_cx = 2;
        theory_flame_cold_area = 2.0;
        thrust_slst_hot = 240;
        need_afterburner = true;

        afterburning_firepower = 4570.1;
        engine_time_to_burn = 0.79;
        engine_time_to_wind_up = 25.5;
        smoke_pos_offset = 4.5;
        exhaust_pos_offset = 10.55;

        encyclopedia_overview =
            "The F-105D, nicknamed 'Thud', is a Mach 2 fighter-bomber designed for low-level strike.";
        mass_empty = 12181.4;
        engine_mass = 4496.3;
        mass_normal = 204760.8;
        mass_max = 15446.0;
        mass_max_payload = 216352.6;
        wing_area = 35.77;
        wing_span = 10.65;
        wing_chord = 3.50;
        max_overload = 7.33;
        wing_loading = 373.73;
        engine_wet_dry_mass = 2.105;
        engine_dry_mass_ratio = 0.98;
        range_nominal_fuel = 15240;
        uti9697r = 12700;
        cx_min_zero_aoa = -0.0342;
        cx_max = 3.8747;
        cx0 = 0.0171;
        pitch_damping = -30.0062;
        roll_damping = -3.6045;
        yaw_damping = -0.6883;
        pitch_stability = -0.0426;
        roll_stability = -0.2685;
        yaw_stability = 0.0562;
        side_force = 0.1315;
        yaw_roll_coupling = -0.0263;
        elevator_power = -1.8819;
        oswald_efficiency = 0.6;
        buffet_margin = 0.25;
        critical_aoa = 24.34;
        approach_speed = 230.41;
        stall_speed = 236.15;
        // These arrays are locals. After SetDragMachFactors and the Set calls below take them, nothing else
        // in this class refers to them.
        double[] dragMach = new double[] {
            1, 1, 1, 1, 1, 1, 0.987, 0.994, 1, 1, 2.586, 1.252, 2.073, 1.998, 1.930, 1.871, 1.767, 1.676, 1.601, 1.533, 1.472, 1.415, 1.367
        };
        left_right_same_control_surface = true;
        afterburning_max_thrust = 108981.4;
        max_thrust = 71616.4;
        // Set below gives this table a step of 609.6 from 0, so its 28 entries put the final 0 at
        // 27 × 609.6 = 16459.2.
        double[] thrustAltitude = new double[] {
            1, 0.952, 0.906, 0.860, 0.816, 0.773, 0.731, 0.691, 0.652, 0.614, 0.578, 0.543, 0.509, 0.477, 0.446, 0.416, 0.388, 0.361, 0.335, 0.286, 0.244, 0.206, 0.175, 0.147, 0.123, 0.102, 0.084, 0
        };
        // Both this table and thrustMach have 24 entries and end in 0. dragMach and the two
        // moment tables have 23 entries and end in a non-zero value.
        double[] afterburningThrustMach = new double[] {
            1, 0.979, 0.972, 0.979, 1, 1.035, 1.084, 1.149, 1.230, 1.329, 1.448, 1.581, 1.734, 1.908, 2.105, 2.328, 2.579, 2.859, 3.170, 3.480, 3.782, 4.069, 4.335, 0
        };
        double[] thrustMach = new double[] {
            1, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006, 1.046, 1.098, 1.16, 1.231, 1.305, 1.382, 1.463, 1.545, 1.626, 1.701, 1.77, 1.827, 1.868, 1.889, 1.884, 1.849, 0
        };

        // flapsStep and flapsStart go into flaps_lift_table.Set with the step first and the start
        // second, the same order the thrust tables use with their literal 0.1 and 0.
        double flapsStart = 0;
        double flapsStep = 0.1;
        double[] flapsLift = new double[] {
            1, 1, 1, 1, 1, 1, 0.997, 0.975, 0.95, 0.95, 0.878, 0.878, 0.878, 0.878, 0.878, 0.878, 0.878, 0.878, 0.878, 0.878, 0.878, 0.878, 0.878
        };
        double liftMachStart = 0;
        double liftMachStep = 0.1;

        // With step 0.1 from 0, the 23 entries span 0 to 2.2. Index 10 (1.0) holds 0.892, and the
        // curve falls to 0.182 at the end.
        double[] liftMach = new double[] {
            1.1, 1.094, 1.075, 1.044, 1, 0.994, 0.991, 0.98, 0.97, 0.968, 0.892, 0.756, 0.607, 0.5, 0.416, 0.353, 0.298, 0.26, 0.229, 0.202, 0.192, 0.187, 0.182
        };
        default_weapon_names = new string[] { "AIM-9B" };
        // The count sums to 4. That matches the four entries in weapon_positions and the four in weapon_angles,
        // so changing the station count means changing all three.
        default_weapon_counts = new[] { 4 };
        // The x coordinates are ±4.01 and ±4.51 at the same y and z. weapon_angles below has the
        // same four entries: 90 in the third component for the first two and -90 for the last two.
        weapon_positions = new Vector3D[] {
            new Vector3D(-4.51, -3.02, -0.58),
            new Vector3D(4.01, -3.02, -0.58),
            new Vector3D(-4.01, -3.02, -0.58),
            new Vector3D(4.51, -3.02, -0.58)
        };
        weapon_angles = new Angles3D[] {
            new Angles3D(0, -4, 90),
            new Angles3D(0, -4, 90),
            new Angles3D(0, -4, -90),
            new Angles3D(0, -4, -90)
        };
        gun_names = new[] { "20MM_M61A1" };
        gun_counts = new[] { 1 };
        gun_positions = new Vector3D[] { new Vector3D(-0.55, 7.06, -0.5700000000000001) };
        gun_ammo = 1028;
        radar_name = "R-14A";
        radar_range = 23150;
        gun_burst_count = 1;
        kqpz7ltc = 0.6;
        mast_mass_center_offset = new Vector3D(5.258, -4.933, -0.063);
        verboten_weapons = new[] {
            new Vector3D(0, -9.27, 0.010000000000000009)
        };
        InitializeTables();
        // SetDragMachFactors gets the raw dragMach array with no step, start or scaling argument,
        // unlike the Set calls that follow.
        SetDragMachFactors(dragMach);
        flaps_lift_table.Set(flapsStep, flapsStart, flapsLift, false);
        lift_mach_table.Set(liftMachStep, liftMachStart, liftMach, false);
        thrust_altitude_table.Set(609.6, 0, thrustAltitude, false);

        // MultiplyValues comes after Set, so it scales the table just loaded. Here the whole
        // afterburning thrust curve is scaled by afterburning_max_thrust, and the next pair scales thrustMach by
        // max_thrust.
        afterburning_thrust_mach_table.Set(0.1, 0, afterburningThrustMach, false);
        // Example: index 10 sits at 1.0 under the 0.1 step, and its stored 1.448 becomes about
        // 1.448 × 108981.4 ≈ 157805.1 after this call. Index 0 becomes exactly 108981.4, and the
        // trailing 0 stays 0.
        afterburning_thrust_mach_table.MultiplyValues(afterburning_max_thrust);
        thrust_mach_table.Set(0.1, 0, thrustMach, false);
        // Index 10 here becomes 1.231 × 71616.4 ≈ 88159.8, about 56% of the afterburning value at
        // the same index.
        thrust_mach_table.MultiplyValues(max_thrust);
        // Any field assigned after this point would not be seen by this call, which is why
        // F105D_atg reassigns its fields and then calls FinalizeData again.
        FinalizeData();
    }
}
