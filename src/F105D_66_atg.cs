using ValleRa;

/// <summary>
/// The F105D_66 constructor runs in full first, including FinalizeData. Only the fields assigned here
/// replace its values; everything else is inherited.
/// </summary>
public class F105D_66_atg : F105D_66 {
    public F105D_66_atg() {
        class_name = "F-105D_66_atg";
        critical_aoa_above_cells_no_process_monitoring = false;

        default_weapon_names = new string[] { "AGM-12B", "AGM-45A" };
        // 2 + 2 stores give the four positions and angles below, paired by index.
        default_weapon_counts = new[] { 2, 2 };
        weapon_positions = new[] {
            new ValleRa.Math.Vector3D(-4.26, -3.27, -0.71),
            new ValleRa.Math.Vector3D(4.26, -3.27, -0.71),
            new ValleRa.Math.Vector3D(-3.27, -2.2199999999999998, -0.87),
            new ValleRa.Math.Vector3D(3.27, -2.2199999999999998, -0.87),
        };
        weapon_angles = new[] {
            new ValleRa.Math.Angles3D(0, -4, 0),
            new ValleRa.Math.Angles3D(0, -4, 0),
            new ValleRa.Math.Angles3D(0, -4, 0),
            new ValleRa.Math.Angles3D(0, -4, 0),
        };

        // FinalizeData runs after the new loadout is assigned, so it sees these arrays rather than the
        // base ones.
        FinalizeData();
    }
}
