/*
 * Fills the inherited AircraftData fields for one aircraft in a single constructor: identity text,
 * masses, aerodynamic coefficients, engine and afterburning settings, fuel-flow and thrust tables,
 * rocket pods, guns and a stall table. Arrays are built as locals and handed to Set calls. The
 * Mach thrust table is rescaled by max_thrust once it is filled, and the stall table is scaled by
 * a π/180 factor. InitializeTables precedes the table fills that need it, and FinalizeData runs
 * last.
 */
using System;
using ValleRa;
using ValleRa.Math;

public class A4A : ValleRa.AircraftData
{
    public A4A()
    {
        class_name = "A-4A";
        short_fullname = "A4D-1 Skyhawk";
        origin_country = ValleRa.Nation.ServiceBranch.USN;
        first_flight_year = 1956;
        last_built_year = 1959;
        performance_class = 2;
        encyclopedia_class_name = "A-4";
        critical_aoa_above_cells_no_process_monitoring = false;
        has_tail_hook = true;
        encyclopedia_fm_mach_max = 0.8;
        theory_flame_cold_friction = 0.5;
        theory_flame_cold_cx = 1d;
        theory_flame_cold_area = 2d;
        thrust_slst_hot = 180d;
        afterburning_firepower = 1326.9;
        engine_time_to_burn = 1.04;
        engine_time_to_wind_up = 20d;
        smoke_pos_offset = 4d;
        encyclopedia_overview = "The A4D (later re-designated A-4A) is a light-weight attack aircraft for the US Navy.";
        mass_empty = 3810.2;
        engine_mass = 2489.4;
        mass_normal = 16780.5;
        mass_max = 5241.7;
        mass_max_payload = 18918.8;
        wing_area = 24.15;
        wing_span = 8.38;
        wing_chord = 3.29;
        max_overload = 7d;
        wing_loading = 297.01;
        engine_wet_dry_mass = 0.916;
        engine_dry_mass_ratio = 0.916;
        range_nominal_fuel = 12939d;
        cx_min_zero_aoa = -0.0142;
        cx_max = 3.7364;
        cx0 = 0.0125;
        pitch_damping = -9.9482;
        roll_damping = -1.6672;
        yaw_damping = -1.0286;
        pitch_stability = -0.167;
        roll_stability = -0.26;
        yaw_stability = 0.0882;
        side_force = 0.4143;
        yaw_roll_coupling = 0.0212;
        elevator_power = -1.6658;
        oswald_efficiency = 0.632;
        buffet_margin = 0.23;
        critical_aoa = 19.68;
        approach_speed = 270d;
        stall_speed = 177.1;
        gear_drag = 2d;
        double[] dragMach = new double[13] { 1d, 1d, 1d, 1d, 1d, 1d, 0.966, 0.97, 0.97, 1.149, 5.803, 6.225, 6.608 };
        left_right_same_control_surface = false;
        max_thrust = 34251.3;
        // Twenty-five entries at step 609.6 from 0, reaching 0 at 24 × 609.6 = 14630.4.
        double[] thrustAltitude = new double[25]
        {
            1d, 0.952, 0.906, 0.86, 0.816, 0.773, 0.731, 0.691, 0.652, 0.614,
            0.578, 0.543, 0.509, 0.463, 0.408, 0.356, 0.31, 0.268, 0.229, 0.19,
            0.157, 0.128, 0.103, 0.082, 0d
        };
        // Values rise above 1 from the 0.6 entry on. After MultiplyValues, the 1.231 entry at 1.0
        // becomes 1.231 × 34251.3 ≈ 42163.4, and the last entry, at 1.1, is 0.
        double[] thrustMach = new double[12]
        {
            1d, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006, 1.046, 1.098, 1.16,
            1.231, 0d
        };
        // A step of 0.06 from 0.82 puts the four flapsLift entries at 0.82, 0.88, 0.94 and 1.00.
        double flapsStart = 0.82;
        double flapsStep = 0.06;
        double[] flapsLift = new double[4] { 1d, 0.926, 0.705, 0d };
        double liftMachStart = 0d;
        double liftMachStep = 0.1;
        double[] liftMach = new double[13]
        {
            1.259, 1.243, 1.195, 1.114, 1d, 0.985, 0.978, 0.963, 0.963, 0.857,
            0.531, 0.462, 0.401
        };
        // Same 25-entry spacing as thrustAltitude; the value stays flat at 0.916 from index 12 to
        // index 18, then drops to 0.484 and finally 0.
        double[] fuelAltitude = new double[25]
        {
            0.873, 0.879, 0.884, 0.889, 0.894, 0.898, 0.902, 0.905, 0.908, 0.911,
            0.913, 0.914, 0.916, 0.916, 0.916, 0.916, 0.916, 0.916, 0.916, 0.915,
            0.91, 0.904, 0.872, 0.484, 0d
        };
        fuel_flow_altitude_table = new Table1D();
        fuel_flow_altitude_table.Set(609.6, 0d, fuelAltitude, false);
        rocket_pod_positions = new Vector3D[2];
        rocket_pod_positions[0] = new Vector3D(-1.91, 0.1, -1.08);
        rocket_pod_positions[1] = new Vector3D(1.91, 0.1, -1.08);
        rocket_type = "Rocket_275";
        rockets_per_pod = 19;
        rocket_pod_mass = 390d;
        gun_names = new string[1] { "20MM_MK12" };
        gun_counts = new int[1] { 2 };
        gun_positions = new Vector3D[2];
        // Mirrored in x but not in y: the negative-x gun sits at 2.5 in y and the positive-x gun
        // at 2.65.
        gun_positions[0] = new Vector3D(-0.55, 2.5, -0.58);
        gun_positions[1] = new Vector3D(0.55, 2.65, -0.58);
        gun_ammo = 200;
        has_drag_chute = false;
        // Pairs 13.5 with 0 and 14 with 1; MultiplyScale then applies π/180, which turns 14 into
        // about 0.2443.
        double[,] stallAoa = new double[2, 2]
        {
            { 13.5, 0d },
            { 14d, 1d }
        };
        stall_aoa_table = new ValleRa.Math.TablePair(stallAoa, false);
        stall_aoa_table.MultiplyScale(0.017453292519943295);
        stall_severity = 2d;
        mast_mass_center_offset = new Vector3D(4.203, -1.609, -0.482);
        // One entry, set before InitializeTables like every other field here.
        verboten_weapons = new Vector3D[1];
        verboten_weapons[0] = new Vector3D(0d, -5.31, 0.16);
        // Comes before the Set calls, whose tables this constructor never creates.
        InitializeTables();
        SetDragMachFactors(dragMach);
        flaps_lift_table.Set(flapsStep, flapsStart, flapsLift, false);
        lift_mach_table.Set(liftMachStep, liftMachStart, liftMach, false);
        thrust_altitude_table.Set(609.6, 0d, thrustAltitude, false);
        thrust_mach_table.Set(0.1, 0d, thrustMach, false);
        // Follows Set so that it scales the fractions just stored.
        thrust_mach_table.MultiplyValues(max_thrust);
        // Runs last, after every field and table has been set.
        FinalizeData();
    }
}
