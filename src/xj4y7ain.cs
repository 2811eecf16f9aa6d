using ValleRa.k3xs0is5;
using ValleRa.Math;

/// <summary>
/// The hl74b9ns constructor has already run, so its gun, radar and missile arrays remain unless
/// changed here.
/// </summary>
public class xj4y7ain : hl74b9ns 
{
    public xj4y7ain() 
    {
        w644g5m0 = "F-105D_atg";
        c6729364 = false;

        // bykk8gs2 is called before d341mh1m and the fields after it are assigned.
        bykk8gs2();
        // These are four positions in mirrored left/right pairs.
        d341mh1m = new[] {
            new Vector3D(-4.26, -3.27, -0.76),
            new Vector3D(4.26, -3.27, -0.76),
            new Vector3D(-3.27, -2.32, -0.86),
            new Vector3D(3.27, -2.32, -0.86)
        };
        uct3z70m = "Rocket_275";
        vm1vu162 = 19;
        ebl7eigx = 780;
        // As in the other ground-attack variants, l48z7j1a is the final call.
        l48z7j1a();
    }
}
