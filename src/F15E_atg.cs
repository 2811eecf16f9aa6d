using ValleRa.Math;

/// <summary>
/// The F15E default constructor runs first. The loadout here replaces its AIM-9M/AIM-7M arrays.
/// </summary>
public class F15E_atg : F15E 
{
    public F15E_atg() 
    {
        class_name = "F-15E_atg";
        default_weapon_names = new[] { "AGM-65D", "AIM-7M" };
        // 6 + 4 = 10, matching the ten positions and ten angles. The last four positions repeat
        // the base rails at ±3.26 and ±2.60.
        default_weapon_counts = new[] { 6, 4 };
        weapon_positions = new[] {
            new Vector3D(-2.93, 0.362, -0.833),
            new Vector3D(2.93, 0.362, -0.833),
            new Vector3D(-2.49, 0.367, -0.413),
            new Vector3D(2.49, 0.367, -0.413),
            new Vector3D(-3.37, 0.367, -0.413),
            new Vector3D(3.37, 0.367, -0.413),
            new Vector3D(-3.26, 0.81, -0.11),
            new Vector3D(3.26, 0.81, -0.11),
            new Vector3D(-2.60, 0.81, -0.11),
            new Vector3D(2.60, 0.81, -0.11)
        };
        weapon_angles = new[] {
            new Angles3D(0, -1, 0),
            new Angles3D(0, -1, 0),
            new Angles3D(0, -1, -90),
            new Angles3D(0, -1, 90),
            new Angles3D(0, -1, 90),
            new Angles3D(0, -1, -90),
            new Angles3D(0, -1, 90),
            new Angles3D(0, -1, -90),
            new Angles3D(0, -1, -90),
            new Angles3D(0, -1, 90)
        };
        // FinalizeData runs after the new arrays are assigned.
        FinalizeData();
    }

    /// <summary>
    /// This goes through this() and then the F15E default constructor, not F15E(int). That
    /// is why the variant is set again here.
    /// </summary>
    public F15E_atg(int variant) : this() {
        variant_index = variant;
    }
}
