/*
 * Fills the inherited AircraftData fields for a propeller-driven aircraft. It uses nearly the same
 * aerodynamic values as A1H, with the same drag and lift tables, propeller setup and gun layout.
 * It differs in its masses, uses an 18-entry altitude thrust table, and has four rocket pods
 * instead of default weapons. The constructor ends with InitializeTables, the table Set calls,
 * SetPropellerDiameter and FinalizeData in that order, and A1J_USAF runs all of it before
 * overwriting identity fields.
 */
using ValleRa;
using ValleRa.Math;

public class A1J : ValleRa.AircraftData
{
    public A1J()
    {
        class_name = "A-1J";
        short_fullname = "AD-7 (A-1J) Skyraider";
        origin_country = ValleRa.Nation.ServiceBranch.USN;
        first_flight_year = 1957;
        last_built_year = 1967;
        performance_class = 2;
        encyclopedia_class_name = "A-1";
        engines_have_equal_loads = true;
        max_ai_bank = 25d;
        encyclopedia_fm_mach_max = 1.2;
        critical_aoa_above_cells_no_process_monitoring = false;
        has_tail_hook = true;
        theory_flame_cold_friction = 0.5;
        theory_flame_cold_cx = 1d;
        theory_flame_cold_area = 2d;
        thrust_slst_hot = 240d;
        engine_time_to_wind_up = 20d;
        smoke_pos_offset = 4d;
        exhaust_pos_offset = 8.6;
        encyclopedia_overview = "The AD-7 (later re-designated A-1J) is the final production version of A-1.";
        mass_empty = 5485.8;
        engine_mass = 1034.2;
        mass_normal = 20265.5;
        mass_max = 27908.5;
        mass_max_payload = 46392.3;
        wing_area = 37.19;
        wing_span = 15.24;
        wing_chord = 2.54;
        max_overload = 7d;
        wing_loading = 141.04;
        engine_wet_dry_mass = 0.472;
        engine_dry_mass_ratio = 0.472;
        range_nominal_fuel = 9693d;
        cx_max = 6.0544;
        cx0 = 0.0106;
        cx0_propeller = 0.0151;
        pitch_damping = -11.6945;
        roll_damping = -3.3805;
        yaw_damping = -0.4098;
        pitch_stability = -0.1331;
        roll_stability = -0.4397;
        yaw_stability = 0.0139;
        side_force = 0.1093;
        yaw_roll_coupling = -0.0103;
        elevator_power = -0.4279;
        // Must follow the wing_chord assignment; with a chord of 2.54 it is -2.54 × 0.25 = -0.635.
        aero_center_offset = -wing_chord * 0.25;
        critical_aoa = 16.17;
        approach_speed = 85.24;
        stall_speed = 117.44;
        double[] dragMach = new double[11] { 1d, 1d, 1d, 1d, 1d, 1d, 0.953, 0.964, 0.969, 0.969, 52.573 };
        left_right_same_control_surface = false;
        // Created before the next line writes max_power into it.
        propeller = new ValleRa.AircraftData.PropellerData();
        propeller.max_power = 2.04127890626E+06;
        // Eighteen entries at step 609.6 from 0: the value is 1 up to 7 × 609.6 = 4267.2, then
        // drops 0.05 per step to 0.575 at 9753.6 and reaches 0 at 10363.2.
        double[] thrustAltitude = new double[18]
        {
            1d, 1d, 1d, 1d, 1d, 1d, 1d, 1d, 0.975, 0.925,
            0.875, 0.825, 0.775, 0.725, 0.675, 0.625, 0.575, 0d
        };
        double propellerDiameter = 4.11;
        propeller_torque_factor = -0.2671;
        // A step of 0.14 from 0.58 puts the four flapsLift entries at 0.58, 0.72, 0.86 and 1.00.
        double flapsStart = 0.58;
        double flapsStep = 0.14;
        double[] flapsLift = new double[4] { 1d, 0.98, 0.076, 0d };
        propeller_drag = 0.0424;
        double liftMachStart = 0d;
        double liftMachStep = 0.1;
        // Eleven entries at step 0.1 from 0; the value is 1 at 0.4, and the last entry, at 1.0, is
        // -0.085.
        double[] liftMach = new double[11]
        {
            1.236, 1.221, 1.178, 1.105, 1d, 0.862, 0.686, 0.47, 0.404, 0.404,
            -0.085
        };
        // Four pods in two mirrored pairs; at 19 rockets per pod that makes 76 rockets.
        rocket_pod_positions = new Vector3D[4];
        rocket_pod_positions[0] = new Vector3D(-5.49, -0.26, -0.86);
        rocket_pod_positions[1] = new Vector3D(5.49, -0.26, -0.86);
        rocket_pod_positions[2] = new Vector3D(-4.67, -0.26, -0.94);
        rocket_pod_positions[3] = new Vector3D(4.67, -0.26, -0.94);
        rocket_type = "Rocket_275";
        rockets_per_pod = 19;
        rocket_pod_mass = 780d;
        gun_names = new string[1] { "20MM_M3" };
        gun_counts = new int[1] { 4 };
        // Four positions for the gun count of 4 above.
        gun_positions = new Vector3D[4];
        gun_positions[0] = new Vector3D(-3.89, 0.93, -0.47);
        gun_positions[1] = new Vector3D(3.89, 0.93, -0.47);
        gun_positions[2] = new Vector3D(-3.35, 0.99, -0.53);
        gun_positions[3] = new Vector3D(3.35, 0.99, -0.53);
        gun_ammo = 800;
        mast_mass_center_offset = new Vector3D(7.593, -1.008, -0.272);
        // Must precede the Set calls below, whose tables this constructor never creates;
        // FinalizeData stays last.
        InitializeTables();
        SetDragMachFactors(dragMach);
        flaps_lift_table.Set(flapsStep, flapsStart, flapsLift, false);
        lift_mach_table.Set(liftMachStep, liftMachStart, liftMach, false);
        thrust_altitude_table.Set(609.6, 0d, thrustAltitude, false);
        SetPropellerDiameter(propellerDiameter);
        FinalizeData();
    }
}
