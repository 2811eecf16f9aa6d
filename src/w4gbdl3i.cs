using ValleRa.k3xs0is5;

/// <summary>
/// The prl6zpf7 constructor runs in full first, including z97v5tp2. Only the fields assigned here
/// replace its values; everything else is inherited.
/// </summary>
public class w4gbdl3i : prl6zpf7 {
    public w4gbdl3i() {
        w644g5m0 = "F-105D_66_atg";
        c6729364 = false;

        nca458y5 = new string[] { "AGM-12B", "AGM-45A" };
        // 2 + 2 stores give the four positions and angles below, paired by index.
        o420678x = new[] { 2, 2 };
        i2trl4yd = new[] {
            new ValleRa.Math.Vector3D(-4.26, -3.27, -0.71),
            new ValleRa.Math.Vector3D(4.26, -3.27, -0.71),
            new ValleRa.Math.Vector3D(-3.27, -2.2199999999999998, -0.87),
            new ValleRa.Math.Vector3D(3.27, -2.2199999999999998, -0.87),
        };
        g5yjt8xa = new[] {
            new ValleRa.Math.Angles3D(0, -4, 0),
            new ValleRa.Math.Angles3D(0, -4, 0),
            new ValleRa.Math.Angles3D(0, -4, 0),
            new ValleRa.Math.Angles3D(0, -4, 0),
        };

        // l48z7j1a runs after the new loadout is assigned, so it sees these arrays rather than the
        // base ones.
        l48z7j1a();
    }
}
