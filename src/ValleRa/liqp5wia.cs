using ValleRa.Math;

namespace ValleRa
{
	/// <summary>
	/// AircraftData under a second set of names, used by the A-7, A-4C/E/F, F-105 and F-15 types.
	/// Each name with an AircraftData counterpart reads and writes that member, so the game sees a
	/// value whichever name set it was set under. The names without one are this class's own.
	/// </summary>
	public abstract class liqp5wia : AircraftData
	{
		// Names of AircraftData members
		public Nation.ServiceBranch t88om52o { get => origin_country; set => origin_country = value; }
		public string w644g5m0 { get => class_name; set => class_name = value; }
		public string wnm1rm5c { get => short_fullname; set => short_fullname = value; }
		public string s8b8205r { get => unique_fullname; set => unique_fullname = value; }
		public int pec09tgt { get => first_flight_year; set => first_flight_year = value; }
		public int uw0oe8z6 { get => last_built_year; set => last_built_year = value; }
		public int b14l5e81 { get => performance_class; set => performance_class = value; }
		public string q17k383f { get => encyclopedia_class_name; set => encyclopedia_class_name = value; }
		public bool c6729364 { get => critical_aoa_above_cells_no_process_monitoring; set => critical_aoa_above_cells_no_process_monitoring = value; }
		public bool s9n1509u { get => has_tail_hook; set => has_tail_hook = value; }
		public double g605l1zr { get => max_ai_bank; set => max_ai_bank = value; }
		public double he5pui85 { get => encyclopedia_fm_mach_max; set => encyclopedia_fm_mach_max = value; }
		public double dlv52w2o { get => theory_flame_cold_friction; set => theory_flame_cold_friction = value; }
		public double sy6vzg0w { get => theory_flame_cold_cx; set => theory_flame_cold_cx = value; }
		public double l5oxt2u5 { get => theory_flame_cold_area; set => theory_flame_cold_area = value; }
		public double u08123kp { get => thrust_slst_hot; set => thrust_slst_hot = value; }
		public bool ro31v71p { get => need_afterburner; set => need_afterburner = value; }
		public double cewt4ou1 { get => afterburning_firepower; set => afterburning_firepower = value; }
		public double d20sgjj3 { get => engine_time_to_burn; set => engine_time_to_burn = value; }
		public double iy42w682 { get => engine_time_to_wind_up; set => engine_time_to_wind_up = value; }
		public double kz1s43f5 { get => smoke_pos_offset; set => smoke_pos_offset = value; }
		public double c54v95fv { get => exhaust_pos_offset; set => exhaust_pos_offset = value; }
		public string zata875b { get => encyclopedia_overview; set => encyclopedia_overview = value; }
		public double u6gg61o8 { get => mass_empty; set => mass_empty = value; }
		public double eis4v7kn { get => engine_mass; set => engine_mass = value; }
		public double k476psbn { get => mass_normal; set => mass_normal = value; }
		public double a7bc92r2 { get => mass_max; set => mass_max = value; }
		public double z9h739y0 { get => mass_max_payload; set => mass_max_payload = value; }
		public double v0841a62 { get => wing_area; set => wing_area = value; }
		public double z7q8kjgf { get => wing_span; set => wing_span = value; }
		public double fe1c96fk { get => wing_chord; set => wing_chord = value; }
		public double bx3qi928 { get => max_overload; set => max_overload = value; }
		public double vib415n6 { get => wing_loading; set => wing_loading = value; }
		public double hgm65956 { get => engine_wet_dry_mass; set => engine_wet_dry_mass = value; }
		public double bz3hv6ow { get => engine_dry_mass_ratio; set => engine_dry_mass_ratio = value; }
		public double x5rg5839 { get => range_nominal_fuel; set => range_nominal_fuel = value; }
		public double ec747z2c { get => cx_min_zero_aoa; set => cx_min_zero_aoa = value; }
		public double q79928iu { get => cx_max; set => cx_max = value; }
		public double r0woeqkg { get => cx0; set => cx0 = value; }
		public double o6zflzr3 { get => pitch_damping; set => pitch_damping = value; }
		public double xw1dte8r { get => roll_damping; set => roll_damping = value; }
		public double b23w402q { get => yaw_damping; set => yaw_damping = value; }
		public double p8219wey { get => pitch_stability; set => pitch_stability = value; }
		public double n23cp5l8 { get => roll_stability; set => roll_stability = value; }
		public double qq373n7n { get => yaw_stability; set => yaw_stability = value; }
		public double pnh5m62g { get => side_force; set => side_force = value; }
		public double u6414h5l { get => yaw_roll_coupling; set => yaw_roll_coupling = value; }
		public double mw08l9bb { get => elevator_power; set => elevator_power = value; }
		public double f14vv8c9 { get => oswald_efficiency; set => oswald_efficiency = value; }
		public double w18mf0k5 { get => buffet_margin; set => buffet_margin = value; }
		public double cl3v62d3 { get => critical_aoa; set => critical_aoa = value; }
		public double r4im22i9 { get => approach_speed; set => approach_speed = value; }
		public double lk2762l7 { get => stall_speed; set => stall_speed = value; }
		public double sod85zl8 { get => gear_drag; set => gear_drag = value; }
		public bool j9164xrl { get => left_right_same_control_surface; set => left_right_same_control_surface = value; }
		public double q47x15ar { get => max_thrust; set => max_thrust = value; }
		public Table1D ue842w53 { get => fuel_flow_altitude_table; set => fuel_flow_altitude_table = value; }
		public string[] nca458y5 { get => default_weapon_names; set => default_weapon_names = value; }
		public int[] o420678x { get => default_weapon_counts; set => default_weapon_counts = value; }
		public Vector3D[] i2trl4yd { get => weapon_positions; set => weapon_positions = value; }
		public Angles3D[] g5yjt8xa { get => weapon_angles; set => weapon_angles = value; }
		public Vector3D[] d341mh1m { get => rocket_pod_positions; set => rocket_pod_positions = value; }
		public string uct3z70m { get => rocket_type; set => rocket_type = value; }
		public int vm1vu162 { get => rockets_per_pod; set => rockets_per_pod = value; }
		public double ebl7eigx { get => rocket_pod_mass; set => rocket_pod_mass = value; }
		public string[] t1476ma0 { get => gun_names; set => gun_names = value; }
		public int[] nouh0rv0 { get => gun_counts; set => gun_counts = value; }
		public Vector3D[] t8v54ea1 { get => gun_positions; set => gun_positions = value; }
		public int thm4500b { get => gun_ammo; set => gun_ammo = value; }
		public int yu79l45l { get => gun_burst_count; set => gun_burst_count = value; }
		public double q02p6x0n { get => gun_burst_length; set => gun_burst_length = value; }
		public bool l27mlo9y { get => need_oxygen_starter; set => need_oxygen_starter = value; }
		public double h7w8kc5l { get => gun_mass; set => gun_mass = value; }
		public int qc22upk8 { get => gun_dispersion; set => gun_dispersion = value; }
		public Vector3D qf3b757h { get => pilot_eye_offset; set => pilot_eye_offset = value; }
		public Vector3D dc1rb396 { get => mass_offset_empty; set => mass_offset_empty = value; }
		public bool w60y2h0w { get => wheels_wind_pressure; set => wheels_wind_pressure = value; }
		public bool j9ecd25u { get => has_drag_chute; set => has_drag_chute = value; }
		public TablePair sj6829k7 { get => stall_aoa_table; set => stall_aoa_table = value; }
		public double cez2326i { get => stall_severity; set => stall_severity = value; }
		public Vector3D w3p02u07 { get => mast_mass_center_offset; set => mast_mass_center_offset = value; }
		public Vector3D[] r5urwj9y { get => verboten_weapons; set => verboten_weapons = value; }
		public string q3fc77a1 { get => ModifiedFrom; set => ModifiedFrom = value; }
		public int c29za9hj { get => variant_index; set => variant_index = value; }
		public Table1D dohq5x42 { get => flaps_lift_table; set => flaps_lift_table = value; }
		public Table1D bl7i5f38 { get => lift_mach_table; set => lift_mach_table = value; }
		public Table1D u44n9482 { get => thrust_altitude_table; set => thrust_altitude_table = value; }
		public Table1D r7y7k55s { get => thrust_mach_table; set => thrust_mach_table = value; }

		// Own members, with no AircraftData counterpart
		public double uti9697r;
		public double ca0k58i7;			// Scale of m67fu56b
		public Table1D m67fu56b;		// A second Mach table, filled after s26cx4f4
		public string j852qetk;
		public double oub5v74f;
		public double kqpz7ltc;
		public double t59l7v83;
		public int qn916v55;
		public int zs6kv04g;
		public int wa1b1v7q;
		public double nbyigvtr;
		public double qcignz69;
		public double b6xk7y6t;
		public bool vcechw35;
		public bool q41brd93;
		public bool yl51ks39;
		public string kpp216ns;
		public string r976kzbt;

		public void s26cx4f4()
		{
			InitializeTables();
			m67fu56b = new Table1D();
		}

		public void am6xis38(double[] factors)
		{
			SetDragMachFactors(factors);
		}

		public void z97v5tp2()
		{
			FinalizeData();
		}

		// Rebuilds the derived data from the fields as they are now, for a variant that changed its
		// base's fields after the base constructor had built everything.
		public void l48z7j1a()
		{
			FinalizeData();
		}

		// Clears the rocket pods, ahead of a variant assigning its own; the other stores stay.
		public void bykk8gs2()
		{
			rocket_pod_positions = null;
			rocket_type = null;
			rockets_per_pod = 0;
			rocket_pod_mass = 0;
		}
	}
}
