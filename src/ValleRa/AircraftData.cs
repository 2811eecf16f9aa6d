using System.Collections.Generic;
using ValleRa.Math;

namespace ValleRa
{
	/// <summary>
	/// Base of the aircraft types the game loads as plug-ins. A type sets the fields in its
	/// constructor, makes fuel_flow_altitude_table and stall_aoa_table itself, then calls
	/// InitializeTables, SetDragMachFactors, fills the other tables and calls FinalizeData last.
	/// </summary>
	public abstract class AircraftData
	{
		public class PropellerData
		{
			public double max_power;
			public double diameter;
		}

		public enum StationKind
		{
			Weapon,
			RocketPod,
			Gun
		}

		// One store station, derived by FinalizeData from the loadout fields.
		public class StoreStation
		{
			public StationKind kind;
			public string name;
			public Vector3D position;
			public Angles3D angles;
			public int rockets;			// Rocket pods only: rockets per pod
			public double mass;			// Rocket pods only: pod mass
		}

		// Names and origin
		public string class_name;
		public string short_fullname;
		public string unique_fullname;
		public Nation.ServiceBranch origin_country;
		public int first_flight_year;
		public int last_built_year;
		public int performance_class;
		public string encyclopedia_class_name;
		public string encyclopedia_overview;
		public string ModifiedFrom;
		public bool is_service_variant;
		public string base_variant_name;
		public bool depends_on_script_or_mod_that_should_load_before;
		public int variant_index;

		// Flight model values
		public bool engines_have_equal_loads;
		public bool critical_aoa_above_cells_no_process_monitoring;
		public bool has_tail_hook;
		public double max_ai_bank;
		public double encyclopedia_fm_mach_max;
		public double encyclopedia_fm_mach_nominal;
		public double theory_flame_cold_friction;
		public double theory_flame_cold_cx;
		public double theory_flame_cold_area;
		public double thrust_slst_hot;
		public double thrust_slst_cold;
		public bool need_afterburner;
		public double afterburning_firepower;
		public double engine_time_to_burn;
		public double engine_time_to_wind_up;
		public double smoke_pos_offset;
		public double exhaust_pos_offset;
		public double mass_empty;
		public double engine_mass;
		public double mass_normal;
		public double mass_max;
		public double mass_max_payload;
		public double wing_area;
		public double wing_span;
		public double wing_chord;
		public double max_overload;
		public double wing_loading;
		public double engine_wet_dry_mass;
		public double engine_dry_mass_ratio;
		public double range_nominal_fuel;
		public double cx_min_zero_aoa;
		public double cx_max;
		public double cx0;
		public double cx0_propeller;
		public double pitch_damping;
		public double roll_damping;
		public double yaw_damping;
		public double pitch_stability;
		public double roll_stability;
		public double yaw_stability;
		public double side_force;
		public double yaw_roll_coupling;
		public double elevator_power;
		public double oswald_efficiency;
		public double buffet_margin;
		public double aero_center_offset;
		public double critical_aoa;
		public double approach_speed;
		public double stall_speed;
		public double gear_drag;
		public bool left_right_same_control_surface;
		public double max_thrust;
		public double afterburning_max_thrust;	// Scale of afterburning_thrust_mach_table
		public PropellerData propeller;
		public double propeller_torque_factor;
		public double propeller_drag;
		public double stall_severity;
		public double base_vs_y;
		public bool has_drag_chute;
		public bool wheels_wind_pressure;
		public bool need_oxygen_starter;
		public Vector3D pilot_eye_offset;
		public Vector3D mass_offset_empty;
		public Vector3D mast_mass_center_offset;

		// Loadout
		public string[] default_weapon_names;
		public int[] default_weapon_counts;
		public Vector3D[] weapon_positions;
		public Angles3D[] weapon_angles;
		public Vector3D[] rocket_pod_positions;
		public string rocket_type;
		public int rockets_per_pod;
		public double rocket_pod_mass;
		public string[] gun_names;
		public int[] gun_counts;
		public Vector3D[] gun_positions;
		public int gun_ammo;
		public int gun_burst_count;
		public double gun_burst_length;
		public double gun_mass;
		public int gun_dispersion;
		public Vector3D[] verboten_weapons;
		public List<StoreStation> store_stations;
		public string radar_name;
		public double radar_range;

		// Tables
		public Table1D fuel_flow_altitude_table;
		public TablePair stall_aoa_table;
		public Table1D drag_mach_table;
		public Table1D flaps_lift_table;
		public Table1D lift_mach_table;
		public Table1D thrust_altitude_table;
		public Table1D thrust_mach_table;
		public Table1D afterburning_thrust_mach_table;

		// Set by some types for the game; nothing here reads them
		public double uti9697r;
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

		// Creates the tables the types fill after this call; the two they make before it are kept.
		public void InitializeTables()
		{
			flaps_lift_table = new Table1D();
			lift_mach_table = new Table1D();
			thrust_altitude_table = new Table1D();
			thrust_mach_table = new Table1D();
			afterburning_thrust_mach_table = new Table1D();
		}

		// The factors become the drag table, on 0.1 Mach steps from 0.
		public void SetDragMachFactors(double[] factors)
		{
			drag_mach_table = new Table1D();
			drag_mach_table.Set(0.1, 0, factors, false);
		}

		// Clears the rocket pods, ahead of a variant assigning its own; the other stores stay.
		public void ClearRocketPods()
		{
			rocket_pod_positions = null;
			rocket_type = null;
			rockets_per_pod = 0;
			rocket_pod_mass = 0;
		}

		public void SetPropellerDiameter(double diameter)
		{
			propeller.diameter = diameter;
		}

		// Derives the store stations from the loadout fields as they are now: each default weapon
		// by its count at the next weapon position and angle (zero where none are set), one pod
		// per rocket pod position, then each gun by its count at the next gun position.
		public void FinalizeData()
		{
			store_stations = new List<StoreStation>();

			int index = 0;
			if (default_weapon_names != null)
			{
				for (int i = 0; i < default_weapon_names.Length; i++)
				{
					for (int n = 0; n < default_weapon_counts[i]; n++, index++)
					{
						StoreStation station = AddStation(StationKind.Weapon, default_weapon_names[i], weapon_positions[index]);
						if (weapon_angles != null)
							station.angles = weapon_angles[index];
					}
				}
			}

			if (rocket_pod_positions != null)
			{
				foreach (Vector3D position in rocket_pod_positions)
				{
					StoreStation station = AddStation(StationKind.RocketPod, rocket_type, position);
					station.rockets = rockets_per_pod;
					station.mass = rocket_pod_mass;
				}
			}

			index = 0;
			if (gun_names != null)
			{
				for (int i = 0; i < gun_names.Length; i++)
				{
					for (int n = 0; n < gun_counts[i]; n++, index++)
						AddStation(StationKind.Gun, gun_names[i], gun_positions[index]);
				}
			}
		}

		private StoreStation AddStation(StationKind kind, string name, Vector3D position)
		{
			StoreStation station = new StoreStation();
			station.kind = kind;
			station.name = name;
			station.position = position;
			store_stations.Add(station);
			return station;
		}
	}
}
