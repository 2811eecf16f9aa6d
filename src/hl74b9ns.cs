using ValleRa.k3xs0is5;
using ValleRa.Math;

/// <summary>
/// Everything is set inside the constructor. The local tables below are used only by the calls at
/// the end, so they must be filled before those calls run.
/// </summary>
public class hl74b9ns : ValleRa.liqp5wia {
    public hl74b9ns() {
        w644g5m0 = "F-105D";
        wnm1rm5c = "F-105D Thunderchief";
        t88om52o = vw7djewh.USAF;

        pec09tgt = 1961;
        uw0oe8z6 = 1965;
        b14l5e81 = 4;
        q17k383f = "F-105";
        c6729364 = false;

        vcechw35 = true;
        g605l1zr = 37.0;

        he5pui85 = 1;
        dlv52w2o = 0.5;
        sy6vzg0w = 2;
        l5oxt2u5 = 2.0;
        u08123kp = 240;
        ro31v71p = true;

        cewt4ou1 = 4570.1;
        d20sgjj3 = 0.79;
        iy42w682 = 25.5;
        kz1s43f5 = 4.5;
        c54v95fv = 10.55;

        zata875b =
            "The F-105D, nicknamed 'Thud', is a Mach 2 fighter-bomber designed for low-level strike.";
        u6gg61o8 = 12181.4;
        eis4v7kn = 4496.3;
        k476psbn = 204760.8;
        a7bc92r2 = 15446.0;
        z9h739y0 = 216352.6;
        v0841a62 = 35.77;
        z7q8kjgf = 10.65;
        fe1c96fk = 3.50;
        bx3qi928 = 7.33;
        vib415n6 = 373.73;
        hgm65956 = 2.105;
        bz3hv6ow = 0.98;
        x5rg5839 = 15240;
        uti9697r = 12700;
        ec747z2c = -0.0342;
        q79928iu = 3.8747;
        r0woeqkg = 0.0171;
        o6zflzr3 = -30.0062;
        xw1dte8r = -3.6045;
        b23w402q = -0.6883;
        p8219wey = -0.0426;
        n23cp5l8 = -0.2685;
        qq373n7n = 0.0562;
        pnh5m62g = 0.1315;
        u6414h5l = -0.0263;
        mw08l9bb = -1.8819;
        f14vv8c9 = 0.6;
        w18mf0k5 = 0.25;
        cl3v62d3 = 24.34;
        r4im22i9 = 230.41;
        lk2762l7 = 236.15;
        // These arrays are locals. After am6xis38 and the Set calls below take them, nothing else
        // in this class refers to them.
        double[] mach_tableCy = new double[] {
            1, 1, 1, 1, 1, 1, 0.987, 0.994, 1, 1, 2.586, 1.252, 2.073, 1.998, 1.930, 1.871, 1.767, 1.676, 1.601, 1.533, 1.472, 1.415, 1.367
        };
        j9164xrl = true;
        ca0k58i7 = 108981.4;
        q47x15ar = 71616.4;
        // This table has 28 entries and ends in 0. Each table is tied only to the object it is
        // passed to, so the tables here do not have to share a length.
        double[] alpha_tableCxAdd = new double[] {
            1, 0.952, 0.906, 0.860, 0.816, 0.773, 0.731, 0.691, 0.652, 0.614, 0.578, 0.543, 0.509, 0.477, 0.446, 0.416, 0.388, 0.361, 0.335, 0.286, 0.244, 0.206, 0.175, 0.147, 0.123, 0.102, 0.084, 0
        };
        // Both this table and mach_tableCx have 24 entries and end in 0. mach_tableCy and the two
        // moment tables have 23 entries and end in a non-zero value.
        double[] mach_tableCxMul = new double[] {
            1, 0.979, 0.972, 0.979, 1, 1.035, 1.084, 1.149, 1.230, 1.329, 1.448, 1.581, 1.734, 1.908, 2.105, 2.328, 2.579, 2.859, 3.170, 3.480, 3.782, 4.069, 4.335, 0
        };
        double[] mach_tableCx = new double[] {
            1, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006, 1.046, 1.098, 1.16, 1.231, 1.305, 1.382, 1.463, 1.545, 1.626, 1.701, 1.77, 1.827, 1.868, 1.889, 1.884, 1.849, 0
        };

        double inputTau = 0;
        double inputMax = 0.1;
        double[] mach_tableMyMul = new double[] {
            1, 1, 1, 1, 1, 1, 0.997, 0.975, 0.95, 0.95, 0.878, 0.878, 0.878, 0.878, 0.878, 0.878, 0.878, 0.878, 0.878, 0.878, 0.878, 0.878, 0.878
        };
        double outputTau = 0;
        double outputMax = 0.1;

        double[] mach_tableMxWy = new double[] {
            1.1, 1.094, 1.075, 1.044, 1, 0.994, 0.991, 0.98, 0.97, 0.968, 0.892, 0.756, 0.607, 0.5, 0.416, 0.353, 0.298, 0.26, 0.229, 0.202, 0.192, 0.187, 0.182
        };
        nca458y5 = new string[] { "AIM-9B" };
        // The count sums to 4. That matches the four entries in i2trl4yd and the four in g5yjt8xa,
        // so changing the station count means changing all three.
        o420678x = new[] { 4 };
        i2trl4yd = new Vector3D[] {
            new Vector3D(-4.51, -3.02, -0.58),
            new Vector3D(4.01, -3.02, -0.58),
            new Vector3D(-4.01, -3.02, -0.58),
            new Vector3D(4.51, -3.02, -0.58)
        };
        // Angles pair with the positions above by index, not by side. The first and fourth
        // positions are the outer pair, at ±4.51.
        g5yjt8xa = new Angles3D[] {
            new Angles3D(0, -4, 90),
            new Angles3D(0, -4, 90),
            new Angles3D(0, -4, -90),
            new Angles3D(0, -4, -90)
        };
        t1476ma0 = new[] { "20MM_M61A1" };
        nouh0rv0 = new[] { 1 };
        // The gun name, count and position arrays are parallel by index.
        t8v54ea1 = new Vector3D[] { new Vector3D(-0.55, 7.06, -0.5700000000000001) };
        thm4500b = 1028;
        j852qetk = "R-14A";
        oub5v74f = 23150;
        yu79l45l = 1;
        kqpz7ltc = 0.6;
        w3p02u07 = new Vector3D(5.258, -4.933, -0.063);
        r5urwj9y = new[] {
            new Vector3D(0, -9.27, 0.010000000000000009)
        };
        s26cx4f4();
        am6xis38(mach_tableCy);
        dohq5x42.Set(inputMax, inputTau, mach_tableMyMul, false);
        bl7i5f38.Set(outputMax, outputTau, mach_tableMxWy, false);
        u44n9482.Set(609.6, 0, alpha_tableCxAdd, false);

        // MultiplyValues comes after Set, so it scales the table just loaded. Here the whole
        // Cx-multiplier curve is scaled by ca0k58i7, and the next pair scales mach_tableCx by
        // q47x15ar.
        m67fu56b.Set(0.1, 0, mach_tableCxMul, false);
        m67fu56b.MultiplyValues(ca0k58i7);
        r7y7k55s.Set(0.1, 0, mach_tableCx, false);
        r7y7k55s.MultiplyValues(q47x15ar);
        // This runs last, after every field and table has been assigned.
        z97v5tp2();
    }
}
