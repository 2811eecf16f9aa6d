/*
 * Fills the inherited AircraftData fields for one aircraft in a single constructor: identity text,
 * masses and wing geometry, aerodynamic coefficients, engine settings, and weapon, rocket-pod and
 * gun placement. Table data is held in local arrays and passed to Set calls, and the Mach thrust
 * table is rescaled by max_thrust once it is filled. InitializeTables must run before the flaps,
 * lift and thrust tables are filled, and FinalizeData runs last. A second constructor chains to
 * the first and only adds a variant index.
 */
using System;
using ValleRa;
using ValleRa.Math;

public class A10A_78 : ValleRa.AircraftData
{
    public A10A_78()
    {
        class_name = "A-10A_78";
        short_fullname = "A-10A Thunderbolt II";
        origin_country = ValleRa.Nation.ServiceBranch.USAF;
        first_flight_year = 1978;
        last_built_year = 1988;
        performance_class = 4;
        encyclopedia_class_name = "A-10";
        engines_have_equal_loads = true;
        depends_on_script_or_mod_that_should_load_before = true;
        ModifiedFrom = "A-10A";
        critical_aoa_above_cells_no_process_monitoring = false;
        max_ai_bank = 57d;
        encyclopedia_fm_mach_max = 1.6500000000000001;
        encyclopedia_fm_mach_nominal = 1.1;
        theory_flame_cold_friction = 0.5;
        theory_flame_cold_cx = 1d;
        theory_flame_cold_area = 2d;
        thrust_slst_cold = 23000d;
        thrust_slst_hot = 300d;
        need_afterburner = true;
        engine_time_to_burn = 0.37;
        engine_time_to_wind_up = 22d;
        smoke_pos_offset = 4d;
        encyclopedia_overview = "The A-10A in 1978 is upgraded with more advanced avionics.";
        mass_empty = 11626.7;
        engine_mass = 4733.8;
        mass_normal = 139536.7;
        mass_max = 55298.9;
        mass_max_payload = 188506d;
        wing_area = 47.01;
        wing_span = 17.56;
        wing_chord = 2.72;
        max_overload = 7.33;
        wing_loading = 231.63;
        engine_wet_dry_mass = 0.77;
        engine_dry_mass_ratio = 0.77;
        range_nominal_fuel = 11948.2;
        cx_min_zero_aoa = 0.1793;
        cx_max = 5.0937;
        cx0 = 0.0194;
        pitch_damping = -22.8425;
        roll_damping = -2.8566;
        yaw_damping = -0.437;
        pitch_stability = -0.1056;
        roll_stability = -0.4328;
        yaw_stability = 0.0638;
        side_force = 0.1042;
        yaw_roll_coupling = -0.0125;
        elevator_power = -0.6074;
        oswald_efficiency = 0.554;
        buffet_margin = 0.25;
        critical_aoa = 18.41;
        approach_speed = 220d;
        stall_speed = 177.1;
        gear_drag = 0.4;
        // Held in a local and applied only by SetDragMachFactors, which runs after
        // InitializeTables near the end.
        double[] dragMach = new double[13] { 1d, 1d, 1d, 1d, 1d, 1d, 0.963, 0.974, 1.837, 5.337, 29.843, 13.757, 13.182 };
        left_right_same_control_surface = false;
        // Also scales the Mach thrust table at the end, so its 0.897 entry becomes 0.897 × 80646.2
        // ≈ 72339.6.
        max_thrust = 80646.2;
        // With step 609.6 from 0, the 23 entries reach 22 × 609.6 = 13411.2, where the value is 0.
        double[] thrustAltitude = new double[23]
        {
            1d, 0.94, 0.882, 0.828, 0.775, 0.725, 0.678, 0.633, 0.59, 0.549,
            0.511, 0.474, 0.44, 0.393, 0.337, 0.287, 0.242, 0.202, 0.166, 0.133,
            0.105, 0.081, 0d
        };
        double[] thrustMach = new double[10] { 1d, 0.897, 0.834, 0.772, 0.745, 0.731, 0.724, 0.745, 0.772, 0d };
        // A step of 0.14 from 0.59 places the four flapsLift entries at 0.59, 0.73, 0.87 and 1.01.
        double flapsStart = 0.59;
        double flapsStep = 0.14;
        double[] flapsLift = new double[4] { 1d, 0.979, 0.35, 0d };
        double liftMachStart = 0d;
        double liftMachStep = 0.1;
        // Thirteen entries at step 0.1 cover 0 to 1.2; the value is 1 at 0.4 and turns negative
        // from 1.0 on.
        double[] liftMach = new double[13]
        {
            1.207, 1.194, 1.156, 1.092, 1d, 0.985, 0.978, 0.963, 0.623, 0.201,
            -0.144, -0.125, -0.108
        };
        double[] fuelAltitude = new double[23]
        {
            0.681, 0.688, 0.7, 0.717, 0.739, 0.769, 0.77, 0.77, 0.77, 0.77,
            0.77, 0.77, 0.77, 0.77, 0.768, 0.759, 0.748, 0.736, 0.721, 0.702,
            0.415, 0.415, 0d
        };
        // Created here with new, unlike the tables that are filled after InitializeTables.
        fuel_flow_altitude_table = new Table1D();
        fuel_flow_altitude_table.Set(609.6, 0d, fuelAltitude, false);
        // The single count of 6 matches the six weapon positions and six angles below.
        default_weapon_names = new string[1] { "AGM-65B" };
        default_weapon_counts = new int[1] { 6 };
        weapon_positions = new Vector3D[6];
        weapon_positions[0] = new Vector3D(-3.68, 0.02, -1.34);
        weapon_positions[1] = new Vector3D(3.68, 0.02, -1.34);
        weapon_positions[2] = new Vector3D(-3.24, 0.02, -0.93);
        weapon_positions[3] = new Vector3D(3.24, 0.02, -0.93);
        weapon_positions[4] = new Vector3D(-4.12, 0.02, -0.93);
        weapon_positions[5] = new Vector3D(4.12, 0.02, -0.93);
        // Index-matched to weapon_positions; pairs 2/3 and 4/5 use ±90 in the third angle, with
        // opposite signs across each pair.
        weapon_angles = new Angles3D[6];
        weapon_angles[0] = new Angles3D(0d, -5d, 0d);
        weapon_angles[1] = new Angles3D(0d, -5d, 0d);
        weapon_angles[2] = new Angles3D(0d, -5d, -90d);
        weapon_angles[3] = new Angles3D(0d, -5d, 90d);
        weapon_angles[4] = new Angles3D(0d, -5d, 90d);
        weapon_angles[5] = new Angles3D(0d, -5d, -90d);
        rocket_pod_positions = new Vector3D[2];
        rocket_pod_positions[0] = new Vector3D(-4.7, 0.02, -0.8800000000000001);
        rocket_pod_positions[1] = new Vector3D(4.7, 0.02, -0.8800000000000001);
        rocket_type = "Rocket_275";
        rockets_per_pod = 19;
        rocket_pod_mass = 811.8;
        gun_names = new string[1] { "30MM_GAU8" };
        gun_counts = new int[1] { 1 };
        gun_positions = new Vector3D[1];
        gun_positions[0] = new Vector3D(-0.09, 7.7, -0.51);
        gun_ammo = 1100;
        gun_burst_count = 2;
        gun_burst_length = 60d;
        need_oxygen_starter = true;
        gun_mass = 298.9;
        gun_dispersion = 10;
        pilot_eye_offset = new Vector3D(8.438, -0.661, 0.142);
        mass_offset_empty = new Vector3D(2.59, 0d, -9.66);
        wheels_wind_pressure = true;
        base_vs_y = 0.9;
        double[,] stallAoa = new double[2, 2]
        {
            { 13.5, 0d },
            { 14.5, 1d }
        };
        stall_aoa_table = new ValleRa.Math.TablePair(stallAoa, false);
        // 0.017453292519943295 is π/180, so 13.5 becomes about 0.2356 here.
        stall_aoa_table.MultiplyScale(0.017453292519943295);
        stall_severity = 1d;
        mast_mass_center_offset = new Vector3D(8.668, -1.832, 0.234);
        // The flaps, lift and thrust tables filled below are never created in this constructor, so
        // their Set calls must stay after this call.
        InitializeTables();
        SetDragMachFactors(dragMach);
        flaps_lift_table.Set(flapsStep, flapsStart, flapsLift, false);
        lift_mach_table.Set(liftMachStep, liftMachStart, liftMach, false);
        thrust_altitude_table.Set(609.6, 0d, thrustAltitude, false);
        thrust_mach_table.Set(0.1, 0d, thrustMach, false);
        // Must follow Set, since it scales the values that were just stored.
        thrust_mach_table.MultiplyValues(max_thrust);
        // Runs after every field and table above has been set.
        FinalizeData();
    }
    /// <summary>
    /// Chains to the parameterless constructor, so FinalizeData has already run by the time
    /// variant_index is assigned.
    /// </summary>
    public A10A_78(int variantIndex)
        : this()
    {
        variant_index = variantIndex;
    }
}
