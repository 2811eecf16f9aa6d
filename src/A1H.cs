/*
 * Fills the inherited AircraftData fields for a propeller-driven aircraft in one constructor.
 * Engine output is described by a PropellerData object with its max_power, a propeller diameter, a
 * torque factor and an altitude thrust table; no max_thrust or Mach thrust table is set. The
 * aerodynamic values, the drag and lift tables, and the weapon and gun positions follow. After
 * that, InitializeTables, the table Set calls, SetPropellerDiameter and FinalizeData run in that
 * order.
 */
using ValleRa;
using ValleRa.Math;

public class A1H : ValleRa.AircraftData
{
    public A1H()
    {
        class_name = "A-1H";
        short_fullname = "AD-6 (A-1H) Skyraider";
        origin_country = ValleRa.Nation.ServiceBranch.USN;
        first_flight_year = 1955;
        last_built_year = 1967;
        performance_class = 4;
        encyclopedia_class_name = "A-1";
        engines_have_equal_loads = true;
        critical_aoa_above_cells_no_process_monitoring = false;
        has_tail_hook = true;
        max_ai_bank = 25d;
        encyclopedia_fm_mach_max = 1.1;
        theory_flame_cold_friction = 0.5;
        theory_flame_cold_cx = 1d;
        theory_flame_cold_area = 2d;
        thrust_slst_hot = 210d;
        engine_time_to_wind_up = 20d;
        smoke_pos_offset = 4d;
        exhaust_pos_offset = 8.6;
        encyclopedia_overview = "The AD-6 (later re-designated A-1H) is an improved production version of A-1.";
        mass_empty = 5398.7;
        engine_mass = 1034.2;
        mass_normal = 19943.8;
        mass_max = 27465.4;
        mass_max_payload = 45655.8;
        wing_area = 37.19;
        wing_span = 15.24;
        wing_chord = 2.54;
        max_overload = 7d;
        wing_loading = 142.41;
        engine_wet_dry_mass = 0.486;
        engine_dry_mass_ratio = 0.486;
        range_nominal_fuel = 9803.6;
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
        elevator_power = -0.4243;
        // Derived from wing_chord, so it must follow that assignment; with a chord of 2.54 it is
        // -2.54 × 0.25 = -0.635.
        aero_center_offset = -wing_chord * 0.25;
        critical_aoa = 16.17;
        approach_speed = 85.24;
        stall_speed = 117.44;
        // Eleven factors, with the first six all 1; they are applied only by SetDragMachFactors
        // below.
        double[] dragMach = new double[11] { 1d, 1d, 1d, 1d, 1d, 1d, 0.953, 0.964, 0.969, 0.969, 52.573 };
        left_right_same_control_surface = false;
        // Must come before the next line, which writes max_power into this new object.
        propeller = new ValleRa.AircraftData.PropellerData();
        propeller.max_power = 2.04127890626E+06;
        // At step 609.6 from 0, the first eight entries hold 1 up to 7 × 609.6 = 4267.2, then fall
        // to 0.535 at 10363.2 and reach 0 at 10972.8.
        double[] thrustAltitude = new double[19]
        {
            1d, 1d, 1d, 1d, 1d, 1d, 1d, 1d, 0.994, 0.943,
            0.892, 0.841, 0.79, 0.739, 0.688, 0.637, 0.586, 0.535, 0d
        };
        // Stays local until SetPropellerDiameter applies it after InitializeTables.
        double propellerDiameter = 4.11;
        propeller_torque_factor = -0.2671;
        double flapsStart = 0.58;
        double flapsStep = 0.14;
        double[] flapsLift = new double[4] { 1d, 0.98, 0.076, 0d };
        propeller_drag = 0.0424;
        double liftMachStart = 0d;
        double liftMachStep = 0.1;
        // Eleven entries at step 0.1 cover 0 to 1.0; the value is 1 at 0.4 and ends at -0.085.
        double[] liftMach = new double[11]
        {
            1.236, 1.221, 1.178, 1.105, 1d, 0.862, 0.686, 0.47, 0.404, 0.404,
            -0.085
        };
        default_weapon_names = new string[1] { "HVAR_5" };
        // One count of 12, matching the twelve weapon_positions below.
        default_weapon_counts = new int[1] { 12 };
        weapon_positions = new Vector3D[12];
        // Mirrored pairs, each sitting 0.41 further inboard than the one before: 5.9, 5.49, 5.08
        // and so on down to 3.85.
        weapon_positions[0] = new Vector3D(-5.9, -0.09, -0.69);
        weapon_positions[1] = new Vector3D(5.9, -0.09, -0.69);
        weapon_positions[2] = new Vector3D(-5.49, -0.06, -0.73);
        weapon_positions[3] = new Vector3D(5.49, -0.06, -0.73);
        weapon_positions[4] = new Vector3D(-5.08, -0.04, -0.77);
        weapon_positions[5] = new Vector3D(5.08, -0.04, -0.77);
        weapon_positions[6] = new Vector3D(-4.67, -0.01, -0.82);
        weapon_positions[7] = new Vector3D(4.67, -0.01, -0.82);
        weapon_positions[8] = new Vector3D(-4.26, 0.02, -0.85);
        weapon_positions[9] = new Vector3D(4.26, 0.02, -0.85);
        weapon_positions[10] = new Vector3D(-3.85, 0.05, -0.89);
        weapon_positions[11] = new Vector3D(3.85, 0.05, -0.89);
        gun_names = new string[1] { "20MM_M3" };
        // Four guns, matching the four mirrored gun_positions.
        gun_counts = new int[1] { 4 };
        gun_positions = new Vector3D[4];
        gun_positions[0] = new Vector3D(-3.89, 0.93, -0.47);
        gun_positions[1] = new Vector3D(3.89, 0.93, -0.47);
        gun_positions[2] = new Vector3D(-3.35, 0.99, -0.53);
        gun_positions[3] = new Vector3D(3.35, 0.99, -0.53);
        gun_ammo = 800;
        mast_mass_center_offset = new Vector3D(7.593, -1.008, -0.272);
        InitializeTables();
        SetDragMachFactors(dragMach);
        flaps_lift_table.Set(flapsStep, flapsStart, flapsLift, false);
        lift_mach_table.Set(liftMachStep, liftMachStart, liftMach, false);
        thrust_altitude_table.Set(609.6, 0d, thrustAltitude, false);
        // Placed after InitializeTables and the table Set calls, and before FinalizeData.
        SetPropellerDiameter(propellerDiameter);
        FinalizeData();
    }
}
