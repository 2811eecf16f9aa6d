/// <summary>
/// Defines six A-7 variants as subclasses that fill ValleRa.AircraftData with fixed numbers:
/// identity and era, masses, wing geometry, aerodynamic coefficients, engine and fuel-flow curves,
/// and store and gun layout. Every constructor except A7E74's follows one order: assign plain
/// fields, build local curve arrays, call InitializeTables and SetDragMachFactors, load four tables
/// with Set, scale the thrust Mach table by max_thrust, then call FinalizeData. A7E74 inherits A7E,
/// so A7E's full build runs first; A7E74 then overwrites a few fields and calls FinalizeData a
/// second time. A7D78 also has an int overload that chains to its parameterless build.
/// </summary>
public class A7C : ValleRa.AircraftData
{
/// <summary>
/// A7C shares afterburning_firepower 5307.12 and has_tail_hook with A7E. Its max_thrust of 54268.3
/// is the lowest of the full constructors. The A7D family uses 3538.08 and never assigns
/// has_tail_hook.
/// </summary>
public A7C() : base()
{
this.class_name = "A-7C";
this.short_fullname = "A-7C Corsair II";
this.origin_country = ValleRa.Nation.ServiceBranch.USN;
this.first_flight_year = 1969;
this.last_built_year = 1971;
this.performance_class = 2;
// Set to true here as in A7D75, A7D78 and A7E74; A7D and A7E leave it unassigned.
this.q41brd93 = true;
this.encyclopedia_class_name = "A-7";
this.critical_aoa_above_cells_no_process_monitoring = false;
this.has_tail_hook = true;
// 17.0 in every class except A7D78, which uses 20.0.
this.max_ai_bank = 17.0d;
this.encyclopedia_fm_mach_max = 1.0d;
this.theory_flame_cold_friction = 0.5d;
this.theory_flame_cold_cx = 2.0d;
this.theory_flame_cold_area = 2.0d;
this.thrust_slst_hot = 210.0d;
this.need_afterburner = true;
this.afterburning_firepower = 5307.12d;
this.engine_time_to_burn = 0.63d;
this.r976kzbt = "A-7E";
this.engine_time_to_wind_up = 20.0d;
this.smoke_pos_offset = 4.0d;
this.exhaust_pos_offset = 8.0d;
this.encyclopedia_overview = "The A-7C is an interim version with the new avionics of A-7E but without the new engine.";
// The mass fields are separate literals, and nothing in these constructors derives one from
// another. Changing mass_empty does not update mass_normal, mass_max, mass_max_payload or
// wing_loading; each must be edited by hand.
this.mass_empty = 7969.3d;
this.engine_mass = 4614.4d;
this.mass_normal = 64170.4d;
this.mass_max = 14838.0d;
this.mass_max_payload = 73522.4d;
// wing_area, wing_span and wing_chord hold the same three values (34.84, 11.81, 3.29) in every
// class.
this.wing_area = 34.84d;
this.wing_span = 11.81d;
this.wing_chord = 3.29d;
this.max_overload = 7.0d;
this.wing_loading = 302.85d;
// engine_wet_dry_mass and engine_dry_mass_ratio get the same value in every class: 0.932 here and
// 0.94 in the others. Keep them equal when editing one.
this.engine_wet_dry_mass = 0.932d;
this.engine_dry_mass_ratio = 0.932d;
this.range_nominal_fuel = 13687.0d;
this.cx_min_zero_aoa = -0.0982d;
this.cx_max = 4.4244d;
this.cx0 = 0.0192d;
this.pitch_damping = -18.9697d;
this.roll_damping = -2.9066d;
this.yaw_damping = -0.7869d;
this.pitch_stability = -0.005d;
this.roll_stability = -0.2712d;
this.yaw_stability = 0.0297d;
this.side_force = 0.1818d;
this.yaw_roll_coupling = 0.0122d;
this.elevator_power = -1.0934d;
this.oswald_efficiency = 0.737d;
this.buffet_margin = 0.25d;
this.critical_aoa = 22.64d;
this.approach_speed = 216.53d;
this.stall_speed = 236.15d;
// Engine
double[] engineFactors = new double[]{1, 1, 1, 1, 1, 1, 1.013, 1.029, 1.047, 1.047, 3.493, 3.37, 3.25};
this.left_right_same_control_surface = false;
// max_thrust must be assigned before the MultiplyValues call near the end reads it. Assigned
// later, it would not be the factor the thrust Mach table is scaled by.
this.max_thrust = 54268.3d;
// A7C's own curve has 26 entries running from 1.00 down to 0.0. It matches the A7D and A7E curves
// up to the 19th entry (0.277) and then falls faster (0.239 against 0.241). The others have 27
// entries.
double[] altitudeTable = new double[]{1.00, 0.94, 0.883, 0.829, 0.777, 0.727, 0.68, 0.636, 0.593, 0.553, 0.515, 0.479, 0.444, 0.412, 0.382, 0.353, 0.326, 0.3, 0.277, 0.239, 0.207, 0.178, 0.153, 0.132, 0.113, 0.0};
double[] machTable = new double[]{1.00, 0.974, 0.957, 0.965, 0.983, 1.017, 1.07, 1.139, 1.226, 1.357, 1.496, 0.0};
// This array goes to flaps_lift_table and the next one to lift_mach_table. Each has 13 entries,
// the same count as engineFactors. Between classes they differ only in the third decimal.
double[] firstMachFactors = new double[]{1.0, 1.0, 1.0, 1.0, 1.0, 0.985, 0.962, 0.934, 0.898, 0.898, 0.775, 0.775, 0.775};
double[] secondMachFactors = new double[]{1.151, 1.142, 1.114, 1.066, 1.0, 0.99, 0.985, 0.973, 0.967, 0.917, 0.464, 0.392, 0.311};
// These entries feed fuel_flow_altitude_table. Its Set call uses the same 609.6 and 0.0 arguments
// as thrust_altitude_table.
double[] altitudeFactors = new double[]{0.89, 0.896, 0.902, 0.907, 0.911, 0.915, 0.919, 0.922, 0.925, 0.928, 0.93, 0.931, 0.932, 0.932, 0.932, 0.932, 0.932, 0.932, 0.932, 0.932, 0.932, 0.927, 0.92, 0.913, 0.905, 0.0};
// Unlike the four tables loaded after InitializeTables, this table is created and filled here,
// before that call. The new instance replaces any table the base constructor may have assigned to
// the field.
this.fuel_flow_altitude_table = new ValleRa.Math.Table1D();
this.fuel_flow_altitude_table.Set(609.6, 0.0, altitudeFactors, false);
// Weapon installations
this.default_weapon_names = new string[]{"AGM-12B", "AGM-45B"};
// Each count pairs with the name at the same index in default_weapon_names. The counts add up to 4, the length
// of weapon_positions and weapon_angles, so change all three together.
this.default_weapon_counts = new int[]{2, 2};
// weapon_positions and weapon_angles are read index by index, so entry n of the angles belongs to entry n of
// the positions.
this.weapon_positions = new ValleRa.Math.Vector3D[4];
// The four positions form two mirrored pairs across x. Entries 0 and 1 sit at ±2.43 and entries 2
// and 3 at ±3.35; within each pair the other two components are equal.
this.weapon_positions[0] = new ValleRa.Math.Vector3D(-2.43, 0.06, -0.274);
this.weapon_positions[1] = new ValleRa.Math.Vector3D(2.43, 0.06, -0.274);
this.weapon_positions[2] = new ValleRa.Math.Vector3D(-3.35, -0.64, -0.46599999999999997);
this.weapon_positions[3] = new ValleRa.Math.Vector3D(3.35, -0.64, -0.46599999999999997);
this.weapon_angles = new ValleRa.Math.Angles3D[4];
// All four mounts use the same angles (0, -3, 0), so no entry depends on its position's side.
this.weapon_angles[0] = new ValleRa.Math.Angles3D(0.0, -3.0, 0.0);
this.weapon_angles[1] = new ValleRa.Math.Angles3D(0.0, -3.0, 0.0);
this.weapon_angles[2] = new ValleRa.Math.Angles3D(0.0, -3.0, 0.0);
this.weapon_angles[3] = new ValleRa.Math.Angles3D(0.0, -3.0, 0.0);
// Gun configuration
this.gun_names = new string[]{"20MM_M61A1"};
// One count per name in gun_names, and one position in gun_positions per entry.
this.gun_counts = new int[]{1};
this.gun_positions = new ValleRa.Math.Vector3D[1];
// The single gun position (-0.51, 4.93, -0.99) is the same in every class.
this.gun_positions[0] = new ValleRa.Math.Vector3D(-0.51, 4.93, -0.99);
// gun_ammo is 1030 in every class. gun_burst_length varies: 40 for A7C, A7D and A7E, 50 for A7D75
// and A7E74, and 60 for A7D78.
this.gun_ammo = 1030;
this.gun_burst_count = 2;
this.gun_burst_length = 40.0d;
this.gun_dispersion = 3;
// A7C and A7E share this eye offset. A7D75 and A7D78 use (0.358, -4.924, -0.546), and A7D leaves
// the field unassigned.
this.pilot_eye_offset = new ValleRa.Math.Vector3D(0.233, -4.94, -0.577);
this.mass_offset_empty = new ValleRa.Math.Vector3D(2.59, 0.0, -9.66);
this.wheels_wind_pressure = true;
this.mast_mass_center_offset = new ValleRa.Math.Vector3D(5.752, -3.487, 0.231);
// A one-element array with the same vector in every full constructor.
this.verboten_weapons = new ValleRa.Math.Vector3D[1];
this.verboten_weapons[0] = new ValleRa.Math.Vector3D(0.0, -6.39, 0.23);
// InitializeTables runs only after every field above is assigned, and FinalizeData runs last, after all tables
// are filled. Moving a field assignment below these calls means they would not see it.
this.InitializeTables();
// engineFactors is built earlier, with the other local arrays, but is only consumed here. This
// call comes after InitializeTables, and the 13 values are identical in every class.
this.SetDragMachFactors(engineFactors);
// These four Set calls fill tables that must already exist when they run, so they stay after
// InitializeTables and SetDragMachFactors.
this.flaps_lift_table.Set(0.1, 0.0, firstMachFactors, false);
this.lift_mach_table.Set(0.1, 0.0, secondMachFactors, false);
this.thrust_altitude_table.Set(609.6, 0.0, altitudeTable, false);
this.thrust_mach_table.Set(0.1, 0.0, machTable, false);
// MultiplyValues must run after Set, because Set replaces the stored values; the factor is
// max_thrust (54268.3), so the 1.017 entry at Mach 0.5 becomes about 55190.9.
this.thrust_mach_table.MultiplyValues(this.max_thrust);
// FinalizeData is the last statement, so it sees every field and table set above.
this.FinalizeData();
}
}
/// <summary>
/// Uses the same airframe dimensions as A7C but a higher value in max_thrust and different mass
/// fields.
/// </summary>
public class A7D : ValleRa.AircraftData
{
/// <summary>
/// A7D assigns no default_weapon_names, weapon_positions or weapon_angles; its stores come from the
/// rocket pod fields instead. has_tail_hook, gun_dispersion, pilot_eye_offset, mass_offset_empty
/// and wheels_wind_pressure are also left at whatever the base constructor gives them.
/// </summary>
public A7D() : base()
{
this.class_name = "A-7D";
this.short_fullname = "A-7D Corsair II";
this.origin_country = ValleRa.Nation.ServiceBranch.USAF;
this.first_flight_year = 1970;
this.last_built_year = 1975;
this.performance_class = 4;
this.encyclopedia_class_name = "A-7";
this.critical_aoa_above_cells_no_process_monitoring = false;
this.max_ai_bank = 17.0d;
this.theory_flame_cold_friction = 0.5d;
this.theory_flame_cold_cx = 2.0d;
this.theory_flame_cold_area = 2.0d;
this.thrust_slst_hot = 210.0d;
this.need_afterburner = true;
// The whole A7D family uses 3538.08 here, against 5307.12 in A7C and A7E.
this.afterburning_firepower = 3538.08d;
this.engine_time_to_burn = 0.63d;
this.engine_time_to_wind_up = 20.0d;
this.smoke_pos_offset = 4.0d;
this.exhaust_pos_offset = 8.0d;
this.encyclopedia_overview = "The A-7D is a version of A-7 for the USAF in close-air-support role.";
this.mass_empty = 8203.8d;
this.engine_mass = 4201.5d;
this.mass_normal = 66058.6d;
this.mass_max = 15274.7d;
this.mass_max_payload = 75685.8d;
this.wing_area = 34.84d;
this.wing_span = 11.81d;
this.wing_chord = 3.29d;
this.max_overload = 7.0d;
this.wing_loading = 309.67d;
this.engine_wet_dry_mass = 0.94d;
this.engine_dry_mass_ratio = 0.94d;
this.range_nominal_fuel = 14210d;
this.cx_min_zero_aoa = -0.0984d;
this.cx_max = 4.4244d;
this.cx0 = 0.0192d;
this.pitch_damping = -18.9697d;
this.roll_damping = -2.9066d;
this.yaw_damping = -0.7869d;
this.pitch_stability = -0.0049d;
this.roll_stability = -0.2712d;
this.yaw_stability = 0.0297d;
this.side_force = 0.1818d;
this.yaw_roll_coupling = 0.0122d;
this.elevator_power = -1.1078d;
this.oswald_efficiency = 0.737d;
this.buffet_margin = 0.25d;
this.critical_aoa = 22.64d;
this.approach_speed = 216.53d;
this.stall_speed = 236.15d;
// Engine
double[] engineFactors = new double[]{1, 1, 1, 1, 1, 1, 1.013, 1.029, 1.047, 1.047, 3.493, 3.37, 3.25};
this.left_right_same_control_surface = false;
this.max_thrust = 63387.2d;
double[] altitudeTable = new double[]{1.00, 0.94, 0.883, 0.829, 0.777, 0.727, 0.68, 0.636, 0.593, 0.553, 0.515, 0.479, 0.444, 0.412, 0.382, 0.353, 0.326, 0.3, 0.277, 0.241, 0.21, 0.183, 0.159, 0.138, 0.12, 0.103, 0.0};
double[] machTable = new double[]{1.00, 0.974, 0.957, 0.965, 0.983, 1.017, 1.07, 1.139, 1.226, 1.357, 1.496, 0.0};
double[] firstMachFactors = new double[]{1.0, 1.0, 1.0, 1.0, 1.0, 0.986, 0.963, 0.935, 0.899, 0.899, 0.775, 0.775, 0.775};
double[] secondMachFactors = new double[]{1.151, 1.142, 1.114, 1.066, 1.0, 0.99, 0.985, 0.973, 0.967, 0.917, 0.465, 0.393, 0.312};
double[] altitudeFactors = new double[]{0.91, 0.916, 0.921, 0.926, 0.93, 0.934, 0.936, 0.938, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.935, 0.928, 0.92, 0.911, 0.0};
this.fuel_flow_altitude_table = new ValleRa.Math.Table1D();
this.fuel_flow_altitude_table.Set(609.6, 0.0, altitudeFactors, false);
// Weapon installations
this.rocket_pod_positions = new ValleRa.Math.Vector3D[4];
this.rocket_pod_positions[0] = new ValleRa.Math.Vector3D(-3.35, -0.74, -0.366);
this.rocket_pod_positions[1] = new ValleRa.Math.Vector3D(3.35, -0.74, -0.366);
this.rocket_pod_positions[2] = new ValleRa.Math.Vector3D(-2.43, 0.06, -0.324);
this.rocket_pod_positions[3] = new ValleRa.Math.Vector3D(2.43, 0.06, -0.324);
// Gun configuration
this.rocket_type = "Rocket_275";
// A count for the rocket_type entry, set together with rocket_pod_mass.
this.rockets_per_pod = 19;
// rocket_pod_mass appears only in A7D. The classes built around default_weapon_names do not set
// it.
this.rocket_pod_mass = 780.0d;
this.gun_names = new string[]{"20MM_M61A1"};
this.gun_counts = new int[]{1};
this.gun_positions = new ValleRa.Math.Vector3D[1];
this.gun_positions[0] = new ValleRa.Math.Vector3D(-0.51, 4.93, -0.99);
this.gun_ammo = 1030;
this.gun_burst_count = 2;
this.gun_burst_length = 40.0d;
// need_oxygen_starter is set only in the three A7D classes.
this.need_oxygen_starter = true;
// gun_mass is likewise A7D-family only, and grows across the variants: 213.2, then 285.76 in
// A7D75, then 298.9 in A7D78.
this.gun_mass = 213.2d;
this.mast_mass_center_offset = new ValleRa.Math.Vector3D(5.752, -3.487, 0.231);
this.verboten_weapons = new ValleRa.Math.Vector3D[1];
this.verboten_weapons[0] = new ValleRa.Math.Vector3D(0.0, -6.39, 0.23);
// Same build order as A7C: InitializeTables, then SetDragMachFactors, the four Set calls, the
// thrust scaling and FinalizeData.
this.InitializeTables();
this.SetDragMachFactors(engineFactors);
this.flaps_lift_table.Set(0.1, 0.0, firstMachFactors, false);
this.lift_mach_table.Set(0.1, 0.0, secondMachFactors, false);
this.thrust_altitude_table.Set(609.6, 0.0, altitudeTable, false);
this.thrust_mach_table.Set(0.1, 0.0, machTable, false);
// Applied after Set.
this.thrust_mach_table.MultiplyValues(this.max_thrust);
this.FinalizeData();
}
}
/// <summary>
/// Mostly repeats the A7D values, with its own weapon, gun and ModifiedFrom settings.
/// </summary>
public class A7D75 : ValleRa.AircraftData
{
/// <summary>
/// This constructor chains to base(), not to A7D's constructor. Every value is therefore restated
/// here, and a later change to A7D is not picked up by A7D75.
/// </summary>
public A7D75() : base()
{
this.class_name = "A-7D_75";
this.short_fullname = "A-7D Corsair II";
this.origin_country = ValleRa.Nation.ServiceBranch.USAF;
this.first_flight_year = 1975;
this.last_built_year = 1978;
this.performance_class = 4;
this.q41brd93 = true;
this.yl51ks39 = true;
// The string equals A7D's class_name ("A-7D"). A7D78 sets the same value, and A7E74 uses "A-7E" in
// the same way.
this.ModifiedFrom = "A-7D";
this.encyclopedia_class_name = "A-7";
this.critical_aoa_above_cells_no_process_monitoring = false;
this.max_ai_bank = 17.0d;
this.encyclopedia_fm_mach_max = 1.1d;
this.theory_flame_cold_friction = 0.5d;
this.theory_flame_cold_cx = 2.0d;
this.theory_flame_cold_area = 2.0d;
this.thrust_slst_hot = 210.0d;
this.need_afterburner = true;
this.afterburning_firepower = 3538.08d;
this.engine_time_to_burn = 0.63d;
this.engine_time_to_wind_up = 20.0d;
this.smoke_pos_offset = 4.0d;
this.exhaust_pos_offset = 8.0d;
this.encyclopedia_overview = "The A-7D in 1975 is upgraded with decoy dispensers and Maverick missiles.";
this.mass_empty = 8223.3d;
this.engine_mass = 4201.5d;
this.mass_normal = 66215.7d;
this.mass_max = 15311.0d;
this.mass_max_payload = 75865.7d;
this.wing_area = 34.84d;
this.wing_span = 11.81d;
this.wing_chord = 3.29d;
this.max_overload = 7.0d;
this.wing_loading = 309.67d;
this.engine_wet_dry_mass = 0.94d;
this.engine_dry_mass_ratio = 0.94d;
this.range_nominal_fuel = 14210d;
this.cx_min_zero_aoa = -0.0984d;
this.cx_max = 4.4244d;
this.cx0 = 0.0192d;
this.pitch_damping = -18.9697d;
this.roll_damping = -2.9066d;
this.yaw_damping = -0.7869d;
this.pitch_stability = -0.0049d;
this.roll_stability = -0.2712d;
this.yaw_stability = 0.0297d;
this.side_force = 0.1818d;
this.yaw_roll_coupling = 0.0122d;
this.elevator_power = -1.109d;
this.oswald_efficiency = 0.737d;
this.buffet_margin = 0.25d;
this.critical_aoa = 22.64d;
this.approach_speed = 216.53d;
this.stall_speed = 236.15d;
// Engine
double[] engineFactors = new double[]{1, 1, 1, 1, 1, 1, 1.013, 1.029, 1.047, 1.047, 3.493, 3.37, 3.25};
this.left_right_same_control_surface = false;
this.max_thrust = 63387.2d;
double[] altitudeTable = new double[]{1.00, 0.94, 0.883, 0.829, 0.777, 0.727, 0.68, 0.636, 0.593, 0.553, 0.515, 0.479, 0.444, 0.412, 0.382, 0.353, 0.326, 0.3, 0.277, 0.241, 0.21, 0.183, 0.159, 0.138, 0.12, 0.103, 0.0};
double[] machTable = new double[]{1.00, 0.974, 0.957, 0.965, 0.983, 1.017, 1.07, 1.139, 1.226, 1.357, 1.496, 0.0};
double[] firstMachFactors = new double[]{1.0, 1.0, 1.0, 1.0, 1.0, 0.987, 0.963, 0.935, 0.899, 0.899, 0.775, 0.775, 0.775};
double[] secondMachFactors = new double[]{1.151, 1.142, 1.114, 1.066, 1.0, 0.99, 0.985, 0.973, 0.967, 0.917, 0.465, 0.393, 0.312};
double[] altitudeFactors = new double[]{0.91, 0.916, 0.921, 0.926, 0.93, 0.934, 0.936, 0.938, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.935, 0.928, 0.92, 0.911, 0.0};
this.fuel_flow_altitude_table = new ValleRa.Math.Table1D();
this.fuel_flow_altitude_table.Set(609.6, 0.0, altitudeFactors, false);
// Weapon installations
this.default_weapon_names = new string[]{"AGM-65A", "AGM-45B"};
// The counts {2, 2} add up to the 4 entries of weapon_positions and weapon_angles.
this.default_weapon_counts = new int[]{2, 2};
this.weapon_positions = new ValleRa.Math.Vector3D[4];
this.weapon_positions[0] = new ValleRa.Math.Vector3D(-2.43, 0.06, -0.35);
this.weapon_positions[1] = new ValleRa.Math.Vector3D(2.43, 0.06, -0.35);
this.weapon_positions[2] = new ValleRa.Math.Vector3D(-3.35, -0.64, -0.46599999999999997);
this.weapon_positions[3] = new ValleRa.Math.Vector3D(3.35, -0.64, -0.46599999999999997);
this.weapon_angles = new ValleRa.Math.Angles3D[4];
this.weapon_angles[0] = new ValleRa.Math.Angles3D(0.0, -3.0, 0.0);
this.weapon_angles[1] = new ValleRa.Math.Angles3D(0.0, -3.0, 0.0);
this.weapon_angles[2] = new ValleRa.Math.Angles3D(0.0, -3.0, 0.0);
this.weapon_angles[3] = new ValleRa.Math.Angles3D(0.0, -3.0, 0.0);
// Gun configuration
this.gun_names = new string[]{"20MM_M61A1"};
this.gun_counts = new int[]{1};
this.gun_positions = new ValleRa.Math.Vector3D[1];
this.gun_positions[0] = new ValleRa.Math.Vector3D(-0.51, 4.93, -0.99);
this.gun_ammo = 1030;
this.gun_burst_count = 2;
// A7D75 differs from A7D in its gun fields: burst length 50 instead of 40, heavier gun_mass, and
// gun_dispersion 6, which A7D never sets.
this.gun_burst_length = 50.0d;
this.need_oxygen_starter = true;
this.gun_mass = 285.76d;
this.gun_dispersion = 6;
this.pilot_eye_offset = new ValleRa.Math.Vector3D(0.358, -4.924, -0.546);
this.mass_offset_empty = new ValleRa.Math.Vector3D(2.59, 0.0, -9.66);
this.wheels_wind_pressure = true;
this.mast_mass_center_offset = new ValleRa.Math.Vector3D(5.752, -3.487, 0.231);
this.verboten_weapons = new ValleRa.Math.Vector3D[1];
this.verboten_weapons[0] = new ValleRa.Math.Vector3D(0.0, -6.39, 0.23);
this.InitializeTables();
this.SetDragMachFactors(engineFactors);
this.flaps_lift_table.Set(0.1, 0.0, firstMachFactors, false);
this.lift_mach_table.Set(0.1, 0.0, secondMachFactors, false);
this.thrust_altitude_table.Set(609.6, 0.0, altitudeTable, false);
this.thrust_mach_table.Set(0.1, 0.0, machTable, false);
this.thrust_mach_table.MultiplyValues(this.max_thrust);
this.FinalizeData();
}
}
public class A7D78 : ValleRa.AircraftData
{
/// <summary>
/// A7D78 uses performance_class 3, while A7D and A7D75 use 4.
/// </summary>
public A7D78() : base()
{
this.class_name = "A-7D_78";
this.short_fullname = "A-7D Corsair II";
this.origin_country = ValleRa.Nation.ServiceBranch.USAF;
this.first_flight_year = 1978;
this.last_built_year = 1981;
this.performance_class = 3;
this.q41brd93 = true;
this.yl51ks39 = true;
this.ModifiedFrom = "A-7D";
this.encyclopedia_class_name = "A-7";
this.critical_aoa_above_cells_no_process_monitoring = false;
this.max_ai_bank = 20.0d;
this.encyclopedia_fm_mach_max = 1.2d;
this.theory_flame_cold_friction = 0.5d;
this.theory_flame_cold_cx = 2.0d;
this.theory_flame_cold_area = 2.0d;
this.thrust_slst_hot = 210.0d;
this.need_afterburner = true;
this.afterburning_firepower = 3538.08d;
this.engine_time_to_burn = 0.63d;
this.engine_time_to_wind_up = 20.0d;
this.smoke_pos_offset = 4.0d;
this.exhaust_pos_offset = 8.0d;
this.encyclopedia_overview = "The A-7D in 1978 is further upgraded with more advanced avionics.";
this.mass_empty = 8257.3d;
this.engine_mass = 4201.5d;
this.mass_normal = 66489.4d;
this.mass_max = 15374.3d;
this.mass_max_payload = 76179.4d;
this.wing_area = 34.84d;
this.wing_span = 11.81d;
this.wing_chord = 3.29d;
this.max_overload = 7.0d;
this.wing_loading = 309.67d;
this.engine_wet_dry_mass = 0.94d;
this.engine_dry_mass_ratio = 0.94d;
this.range_nominal_fuel = 14210d;
this.cx_min_zero_aoa = -0.0986d;
this.cx_max = 4.4244d;
this.cx0 = 0.0192d;
// pitch_damping here (-19.9179) matches A7E rather than the -18.9697 of A7C, A7D and A7D75.
this.pitch_damping = -19.9179d;
this.roll_damping = -2.9066d;
this.yaw_damping = -0.7869d;
this.pitch_stability = -0.0049d;
this.roll_stability = -0.2712d;
this.yaw_stability = 0.0297d;
this.side_force = 0.1818d;
this.yaw_roll_coupling = 0.0122d;
this.elevator_power = -1.111d;
this.oswald_efficiency = 0.737d;
this.buffet_margin = 0.25d;
this.critical_aoa = 22.64d;
this.approach_speed = 216.53d;
this.stall_speed = 236.15d;
// Engine
double[] engineFactors = new double[]{1, 1, 1, 1, 1, 1, 1.013, 1.029, 1.047, 1.047, 3.493, 3.37, 3.25};
this.left_right_same_control_surface = false;
this.max_thrust = 63387.2d;
double[] altitudeTable = new double[]{1.00, 0.94, 0.883, 0.829, 0.777, 0.727, 0.68, 0.636, 0.593, 0.553, 0.515, 0.479, 0.444, 0.412, 0.382, 0.353, 0.326, 0.3, 0.277, 0.241, 0.21, 0.183, 0.159, 0.138, 0.12, 0.103, 0.0};
double[] machTable = new double[]{1.00, 0.974, 0.957, 0.965, 0.983, 1.017, 1.07, 1.139, 1.226, 1.357, 1.496, 0.0};
double[] firstMachFactors = new double[]{1.0, 1.0, 1.0, 1.0, 1.0, 0.987, 0.963, 0.935, 0.899, 0.899, 0.776, 0.776, 0.776};
double[] secondMachFactors = new double[]{1.151, 1.142, 1.114, 1.066, 1.0, 0.99, 0.985, 0.973, 0.967, 0.917, 0.465, 0.393, 0.312};
double[] altitudeFactors = new double[]{0.91, 0.916, 0.921, 0.926, 0.93, 0.934, 0.936, 0.938, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.935, 0.928, 0.92, 0.91, 0.0};
this.fuel_flow_altitude_table = new ValleRa.Math.Table1D();
this.fuel_flow_altitude_table.Set(609.6, 0.0, altitudeFactors, false);
// Weapon installations
this.default_weapon_names = new string[]{"AGM-65B"};
this.default_weapon_counts = new int[]{6};
this.weapon_positions = new ValleRa.Math.Vector3D[6];
// Entries 0 and 1 reuse the ±2.43 stations but hang lower, at z -0.65. Entries 2–5 add two pairs
// at ±1.99 and ±2.87, z -0.23.
this.weapon_positions[0] = new ValleRa.Math.Vector3D(-2.43, 0.06, -0.65);
this.weapon_positions[1] = new ValleRa.Math.Vector3D(2.43, 0.06, -0.65);
this.weapon_positions[2] = new ValleRa.Math.Vector3D(-1.99, 0.06, -0.23);
this.weapon_positions[3] = new ValleRa.Math.Vector3D(1.99, 0.06, -0.23);
this.weapon_positions[4] = new ValleRa.Math.Vector3D(-2.87, 0.06, -0.23);
this.weapon_positions[5] = new ValleRa.Math.Vector3D(2.87, 0.06, -0.23);
this.weapon_angles = new ValleRa.Math.Angles3D[6];
this.weapon_angles[0] = new ValleRa.Math.Angles3D(0.0, -3.0, 0.0);
this.weapon_angles[1] = new ValleRa.Math.Angles3D(0.0, -3.0, 0.0);
// The third angle component alternates by pair. Entries 2 and 5 get -90 and entries 3 and 4 get
// +90. So within each mirrored pair (2/3 at ±1.99, 4/5 at ±2.87) the left and right mounts turn in
// opposite directions, and the two left mounts (2 and 4) turn opposite ways to each other.
this.weapon_angles[2] = new ValleRa.Math.Angles3D(0.0, -3.0, -90.0);
this.weapon_angles[3] = new ValleRa.Math.Angles3D(0.0, -3.0, 90.0);
this.weapon_angles[4] = new ValleRa.Math.Angles3D(0.0, -3.0, 90.0);
this.weapon_angles[5] = new ValleRa.Math.Angles3D(0.0, -3.0, -90.0);
// Gun configuration
this.gun_names = new string[]{"20MM_M61A1"};
this.gun_counts = new int[]{1};
this.gun_positions = new ValleRa.Math.Vector3D[1];
this.gun_positions[0] = new ValleRa.Math.Vector3D(-0.51, 4.93, -0.99);
this.gun_ammo = 1030;
this.gun_burst_count = 2;
this.gun_burst_length = 60.0d;
this.need_oxygen_starter = true;
this.gun_mass = 298.9d;
this.gun_dispersion = 6;
this.pilot_eye_offset = new ValleRa.Math.Vector3D(0.358, -4.924, -0.546);
this.mass_offset_empty = new ValleRa.Math.Vector3D(2.59, 0.0, -9.66);
this.wheels_wind_pressure = true;
this.mast_mass_center_offset = new ValleRa.Math.Vector3D(5.752, -3.487, 0.231);
this.verboten_weapons = new ValleRa.Math.Vector3D[1];
this.verboten_weapons[0] = new ValleRa.Math.Vector3D(0.0, -6.39, 0.23);
this.InitializeTables();
this.SetDragMachFactors(engineFactors);
this.flaps_lift_table.Set(0.1, 0.0, firstMachFactors, false);
this.lift_mach_table.Set(0.1, 0.0, secondMachFactors, false);
this.thrust_altitude_table.Set(609.6, 0.0, altitudeTable, false);
this.thrust_mach_table.Set(0.1, 0.0, machTable, false);
this.thrust_mach_table.MultiplyValues(this.max_thrust);
this.FinalizeData();
}
/// <summary>
/// this() runs the full build first, including FinalizeData, so variant_index is set only after every
/// derived table exists.
/// </summary>
public A7D78(int value) : this()
{
// Only this overload assigns variant_index. The parameterless constructor leaves it at whatever
// the base constructor gives it.
this.variant_index = value;
}
}
public class A7E : ValleRa.AircraftData
{
/// <summary>
/// A7E has the highest max_thrust (66723.3), and the only engine_time_to_burn of 0.66; the other
/// classes use 0.63.
/// </summary>
public A7E() : base()
{
this.class_name = "A-7E";
this.short_fullname = "A-7E Corsair II";
this.origin_country = ValleRa.Nation.ServiceBranch.USN;
this.first_flight_year = 1970;
this.last_built_year = 1974;
this.performance_class = 4;
this.encyclopedia_class_name = "A-7";
this.critical_aoa_above_cells_no_process_monitoring = false;
this.has_tail_hook = true;
this.max_ai_bank = 17.0d;
this.encyclopedia_fm_mach_max = 1.1d;
this.theory_flame_cold_friction = 0.5d;
this.theory_flame_cold_cx = 2.0d;
this.theory_flame_cold_area = 2.0d;
this.thrust_slst_hot = 210.0d;
this.need_afterburner = true;
this.afterburning_firepower = 5307.12d;
this.engine_time_to_burn = 0.66d;
this.engine_time_to_wind_up = 20.0d;
this.smoke_pos_offset = 4.0d;
this.exhaust_pos_offset = 8.0d;
this.encyclopedia_overview = "The A-7E is a version of A-7 with advanced avionics and more powerful engine.";
this.mass_empty = 8412.5d;
this.engine_mass = 4552.7d;
this.mass_normal = 67739.1d;
this.mass_max = 15663.2d;
this.mass_max_payload = 77611.2d;
this.wing_area = 34.84d;
this.wing_span = 11.81d;
this.wing_chord = 3.29d;
this.max_overload = 7.0d;
this.wing_loading = 309.39d;
this.engine_wet_dry_mass = 0.94d;
this.engine_dry_mass_ratio = 0.94d;
this.range_nominal_fuel = 14183d;
this.cx_min_zero_aoa = -0.0996d;
this.cx_max = 4.4244d;
this.cx0 = 0.0192d;
this.pitch_damping = -19.9179d;
this.roll_damping = -2.9066d;
this.yaw_damping = -0.7869d;
this.pitch_stability = -0.0049d;
this.roll_stability = -0.2712d;
this.yaw_stability = 0.0297d;
this.side_force = 0.1818d;
this.yaw_roll_coupling = 0.0122d;
this.elevator_power = -1.1204d;
this.oswald_efficiency = 0.737d;
this.buffet_margin = 0.25d;
this.critical_aoa = 22.64d;
this.approach_speed = 216.53d;
this.stall_speed = 236.15d;
// Engine
double[] engineFactors = new double[]{1, 1, 1, 1, 1, 1, 1.013, 1.029, 1.047, 1.047, 3.493, 3.37, 3.25};
this.left_right_same_control_surface = false;
// As the scaling factor, 66723.3 turns the 1.017 Mach entry into about 67857.6.
this.max_thrust = 66723.3d;
double[] altitudeTable = new double[]{1.00, 0.94, 0.883, 0.829, 0.777, 0.727, 0.68, 0.636, 0.593, 0.553, 0.515, 0.479, 0.444, 0.412, 0.382, 0.353, 0.326, 0.3, 0.277, 0.241, 0.21, 0.183, 0.159, 0.138, 0.12, 0.103, 0.0};
double[] machTable = new double[]{1.00, 0.974, 0.957, 0.965, 0.983, 1.017, 1.07, 1.139, 1.226, 1.357, 1.496, 0.0};
double[] firstMachFactors = new double[]{1.0, 1.0, 1.0, 1.0, 1.0, 0.987, 0.964, 0.935, 0.9, 0.9, 0.776, 0.776, 0.776};
double[] secondMachFactors = new double[]{1.151, 1.142, 1.114, 1.066, 1.0, 0.99, 0.985, 0.973, 0.967, 0.917, 0.465, 0.393, 0.312};
// Unlike the A7D fuel curve, this one dips from 0.939 to 0.938 and 0.936 before settling at 0.94.
// It ends at 0.913 before the closing 0.0.
double[] altitudeFactors = new double[]{0.909, 0.915, 0.921, 0.925, 0.929, 0.933, 0.935, 0.937, 0.939, 0.939, 0.939, 0.938, 0.936, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.938, 0.931, 0.923, 0.913, 0.0};
this.fuel_flow_altitude_table = new ValleRa.Math.Table1D();
this.fuel_flow_altitude_table.Set(609.6, 0.0, altitudeFactors, false);
// Weapon installations
this.default_weapon_names = new string[]{"AGM-12B", "AGM-45B"};
this.default_weapon_counts = new int[]{2, 2};
this.weapon_positions = new ValleRa.Math.Vector3D[4];
this.weapon_positions[0] = new ValleRa.Math.Vector3D(-2.43, 0.06, -0.274);
this.weapon_positions[1] = new ValleRa.Math.Vector3D(2.43, 0.06, -0.274);
this.weapon_positions[2] = new ValleRa.Math.Vector3D(-3.35, -0.64, -0.46599999999999997);
this.weapon_positions[3] = new ValleRa.Math.Vector3D(3.35, -0.64, -0.46599999999999997);
this.weapon_angles = new ValleRa.Math.Angles3D[4];
this.weapon_angles[0] = new ValleRa.Math.Angles3D(0.0, -3.0, 0.0);
this.weapon_angles[1] = new ValleRa.Math.Angles3D(0.0, -3.0, 0.0);
this.weapon_angles[2] = new ValleRa.Math.Angles3D(0.0, -3.0, 0.0);
this.weapon_angles[3] = new ValleRa.Math.Angles3D(0.0, -3.0, 0.0);
// Gun configuration
this.gun_names = new string[]{"20MM_M61A1"};
this.gun_counts = new int[]{1};
this.gun_positions = new ValleRa.Math.Vector3D[1];
this.gun_positions[0] = new ValleRa.Math.Vector3D(-0.51, 4.93, -0.99);
this.gun_ammo = 1030;
this.gun_burst_count = 2;
this.gun_burst_length = 40.0d;
this.gun_dispersion = 3;
this.pilot_eye_offset = new ValleRa.Math.Vector3D(0.233, -4.94, -0.577);
this.mass_offset_empty = new ValleRa.Math.Vector3D(2.59, 0.0, -9.66);
this.wheels_wind_pressure = true;
this.mast_mass_center_offset = new ValleRa.Math.Vector3D(5.752, -3.487, 0.231);
this.verboten_weapons = new ValleRa.Math.Vector3D[1];
this.verboten_weapons[0] = new ValleRa.Math.Vector3D(0.0, -6.39, 0.23);
this.InitializeTables();
this.SetDragMachFactors(engineFactors);
this.flaps_lift_table.Set(0.1, 0.0, firstMachFactors, false);
this.lift_mach_table.Set(0.1, 0.0, secondMachFactors, false);
this.thrust_altitude_table.Set(609.6, 0.0, altitudeTable, false);
this.thrust_mach_table.Set(0.1, 0.0, machTable, false);
this.thrust_mach_table.MultiplyValues(this.max_thrust);
this.FinalizeData();
}
}
/// <summary>
/// Builds on A7E: the whole A7E constructor, including its FinalizeData call, runs before any line
/// here.
/// </summary>
public class A7E74 : A7E
{
/// <summary>
/// base() runs the whole A7E constructor, including InitializeTables and every Set call. Those
/// calls are not repeated here, so the tables keep A7E's curves.
/// </summary>
public A7E74() : base()
{
this.class_name = "A-7E_74";
this.first_flight_year = 1974;
this.last_built_year = 1991;
this.performance_class = 4;
this.q41brd93 = true;
this.yl51ks39 = true;
this.ModifiedFrom = "A-7E";
// max_ai_bank, encyclopedia_fm_mach_max, gun_burst_count, pilot_eye_offset, mass_offset_empty and
// wheels_wind_pressure are reassigned with the values A7E already gave them. Only the identity
// fields, gun_burst_length and gun_dispersion actually change.
this.max_ai_bank = 17.0d;
this.encyclopedia_fm_mach_max = 1.1d;
this.gun_burst_count = 2;
// A7E's first FinalizeData ran with burst length 40 and dispersion 3. Only the call below sees 50
// and 6.
this.gun_burst_length = 50.0d;
this.gun_dispersion = 6;
this.pilot_eye_offset = new ValleRa.Math.Vector3D(0.233, -4.94, -0.577);
this.mass_offset_empty = new ValleRa.Math.Vector3D(2.59, 0.0, -9.66);
this.wheels_wind_pressure = true;
// This is the second FinalizeData on the object; the first ran inside A7E's constructor. It must
// stay last so that it sees the overwritten fields.
this.FinalizeData();
}
}
