using ValleRa.k3xs0is5;
using ValleRa.Math;

/// <summary>
/// The Mach tables here have 27 or 28 entries against 23 or 24 for the F-105 classes. The alpha
/// table has 33 entries.
/// </summary>
public class okppls5x : ValleRa.liqp5wia {
    public okppls5x() {
        w644g5m0 = "F-15E";
        wnm1rm5c = "F-15E Strike Eagle";
        t88om52o = vw7djewh.USAF;

        pec09tgt = 1988;
        uw0oe8z6 = 1991;
        b14l5e81 = 1;
        q17k383f = "F-15";
        c6729364 = false;

        vcechw35 = true;
        // nbyigvtr, qcignz69 and b6xk7y6t are set here and not in the F-105 classes. This class
        // also omits he5pui85.
        nbyigvtr = 180.0554;
        qcignz69 = 9.0;
        b6xk7y6t = 8.0;

        dlv52w2o = 0.5;
        sy6vzg0w = 2;
        l5oxt2u5 = 4.0;
        u08123kp = 300;
        wa1b1v7q = 2;
        ro31v71p = true;

        cewt4ou1 = 5395.5;
        d20sgjj3 = 0.73;
        iy42w682 = 23;
        kz1s43f5 = 4.5;
        c54v95fv = 11.23;

        zata875b =
            "The F-15E is a multi-role strike fighter version of the F-15.";
        u6gg61o8 = 14379.1;
        eis4v7kn = 15218;
        k476psbn = 300853.9;
        a7bc92r2 = 36364.7;
        z9h739y0 = 330604.3;
        v0841a62 = 56.49;
        z7q8kjgf = 13.01;
        fe1c96fk = 4.86;
        bx3qi928 = 9.0;
        vib415n6 = 411.79;
        hgm65956 = 2.54;
        bz3hv6ow = 0.98;
        x5rg5839 = 18288.0;
        uti9697r = 18288;
        ec747z2c = 0.0368;
        q79928iu = 4.1079;
        r0woeqkg = 0.0191;
        o6zflzr3 = -29.664;
        xw1dte8r = -2.311;
        b23w402q = -0.5385;
        p8219wey = -0.049;
        n23cp5l8 = -0.3001;
        qq373n7n = 0.0326;
        pnh5m62g = 0.1272;
        u6414h5l = 0.0026;
        mw08l9bb = -1.337;
        f14vv8c9 = 0.798;
        w18mf0k5 = 0.18;
        cl3v62d3 = 24.9;
        r4im22i9 = 213.83;
        lk2762l7 = 231.63;
        // This has 27 entries. mach_tableCx and mach_tableCxMul have 28, and their last entry is
        // 0.
        double[] mach_tableCy = new double[] {
            1, 1, 1, 1, 1, 1, 0.982, 0.993, 1.001, 1, 1.895, 1.605, 1.795, 1.75, 1.698, 1.594, 1.502, 1.425, 1.362, 1.308, 1.262, 1.218, 1.18, 1.145, 1.113, 1.088, 1.06
        };
        j9164xrl = true;
        ca0k58i7 = 212002.2;
        q47x15ar = 130510.8;
        double[] alpha_tableCxAdd = new double[] {
            1, 0.94, 0.883, 0.829, 0.777, 0.727, 0.680, 0.636, 0.593, 0.553, 0.515, 0.479, 0.444, 0.412, 0.382, 0.353, 0.326, 0.300, 0.277, 0.250, 0.227, 0.206, 0.187, 0.17, 0.155, 0.140, 0.128, 0.116, 0.105, 0.096, 0.087, 0.079, 0
        };
        double[] mach_tableCxMul = new double[] {
            1, 0.98, 0.98, 0.99, 1.02, 1.071, 1.131, 1.212, 1.323, 1.444, 1.596, 1.768, 1.970, 2.192, 2.424, 2.505, 2.616, 2.727, 2.848, 2.990, 3.131, 3.293, 3.404, 3.475, 3.545, 3.636, 3.717, 0
        };
        double[] mach_tableCx = new double[] {
            1, 0.974, 0.957, 0.965, 0.983, 1.017, 1.07, 1.139, 1.226, 1.357, 1.496, 1.678, 1.896, 2.148, 2.400, 2.443, 2.487, 2.530, 2.583, 2.643, 2.704, 2.765, 2.696, 2.557, 2.391, 2.209, 1.991, 0
        };

        double inputTau = 0;
        double inputMax = 0.1;
        double[] mach_tableMyMul = new double[] {
            1, 1, 1, 1, 1, 1, 0.988, 0.967, 0.941, 0.941, 0.873, 0.873, 0.873, 0.873, 0.873, 0.873, 0.873, 0.873, 0.873, 0.873, 0.873, 0.873, 0.873, 0.873, 0.873, 0.873, 0.873
        };
        double outputTau = 0;
        double outputMax = 0.1;

        // The last entry drops from 0.629 to 0.526. The three values before it are held flat.
        double[] mach_tableMxWy = new double[] {
            1.108, 1.101, 1.081, 1.047, 1, 0.994, 0.984, 0.965, 0.950, 0.956, 0.877, 0.832, 0.791, 0.757, 0.727, 0.706, 0.687, 0.671, 0.663, 0.650, 0.644, 0.639, 0.634, 0.629, 0.629, 0.629, 0.526
        };
        nca458y5 = new string[] { "AIM-9M", "AIM-7M" };
        // 4 + 4 = 8. That matches the eight positions and eight angles below.
        o420678x = new int[] { 4, 4 };
        // The first four positions share y = 0.81 and z = -0.11. The last four are two mirrored
        // pairs.
        i2trl4yd = new Vector3D[] {
            new Vector3D(-3.26, 0.81, -0.11),
                new Vector3D(3.26, 0.81, -0.11),
                new Vector3D(-2.60, 0.81, -0.11), new Vector3D(2.60, 0.81, -0.11),
                new Vector3D(-1.718, -1.882, -1.068), new Vector3D(1.718, -1.882, -1.068),
                new Vector3D(-1.718, 1.937, -1.106), new Vector3D(1.718, 1.937, -1.106)
        };
        // Angles pair by index with the positions above. The rails at ±3.26 and ±2.60 alternate
        // the roll sign, and the last four have roll 0.
        g5yjt8xa = new Angles3D[] {
            new Angles3D(0.0, -1.0, 90), new Angles3D(0.0, -1.0, -90),
                new Angles3D(0.0, -1.0, -90), new Angles3D(0.0, -1.0, 90),
                new Angles3D(0.0, -2.0, 0), new Angles3D(0, -2.0, 0),
                new Angles3D(0.0, 0.0, 0), new Angles3D(0.0, 0.0, 0)
        };
        t1476ma0 = new[] { "20MM_M61A1" };
        nouh0rv0 = new[] { 1 };
        t8v54ea1 = new Vector3D[] { new Vector3D(1.87, 3.07, 0.28) };
        thm4500b = 512;
        j852qetk = "APG-70";
        oub5v74f = 185200;

        qn916v55 = 2;
        yu79l45l = 2;
        // This is written as a float literal, unlike the F-105D_66 value of 30.
        q02p6x0n = 70f;
        qc22upk8 = 9;
        qf3b757h = new Vector3D(1.130, 1.400, -0.880);
        dc1rb396 = new Vector3D(2.590, 0.000, -9.660);
        w60y2h0w = true;
        // Both fields take the same 0.667.
        t59l7v83 = 0.667;
        kqpz7ltc = 0.667;
        w3p02u07 = new Vector3D(6.56, -2.949, 0.031);
        // Two positions, mirrored at x = ±0.7.
        r5urwj9y = new[] {
            new Vector3D(-0.7, -6.5, 0.00),
            new Vector3D(0.7, -6.5, 0.00)
        };
        s26cx4f4();
        am6xis38(mach_tableCy);
        dohq5x42.Set(inputMax, inputTau, mach_tableMyMul, false);
        bl7i5f38.Set(outputMax, outputTau, mach_tableMxWy, false);
        u44n9482.Set(609.6, 0, alpha_tableCxAdd, false);

        m67fu56b.Set(0.1, 0, mach_tableCxMul, false);
        m67fu56b.MultiplyValues(ca0k58i7);
        r7y7k55s.Set(0.1, 0, mach_tableCx, false);
        r7y7k55s.MultiplyValues(q47x15ar);

        // This is set before z97v5tp2 so that the final call sees it.
        zs6kv04g = 1;
        z97v5tp2();
    }

    /// <summary>
    /// this() runs the full default constructor first, so the variant number is set only after
    /// z97v5tp2 has run.
    /// </summary>
    public okppls5x(int variant) : this() {
        c29za9hj = variant;
    }
}
