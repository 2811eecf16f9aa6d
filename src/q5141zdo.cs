using ValleRa.Math;
using ValleRa;

/// <summary>
/// Later A-4F variant, with k122bv87-style upgrade flags and a different countermeasure position
/// and count.
/// </summary>
public class q5141zdo : liqp5wia
{
    public q5141zdo() : base()
    {
        w644g5m0 = "A-4F_74";
        wnm1rm5c = "A-4F Skyhawk";
        t88om52o = ValleRa.k3xs0is5.vw7djewh.USN;
        pec09tgt = 1974;
        uw0oe8z6 = 1975;
        b14l5e81 = 3;
        q41brd93 = true;
        yl51ks39 = true;
        // Names the base designation this upgrade builds on.
        q3fc77a1 = "A-4F";
        q17k383f = "A-4";
        c6729364 = false;
        s9n1509u = true;
        he5pui85 = 1.1;
        dlv52w2o = 0.5;
        sy6vzg0w = 1.0;
        l5oxt2u5 = 2.0;
        u08123kp = 240.0;
        ro31v71p = true;
        cewt4ou1 = 2653.56;
        d20sgjj3 = 0.86;
        iy42w682 = 20.0;
        kz1s43f5 = 4.0;
        zata875b = "The A-4F in 1974 is upgraded with more advanced ECM.";
        u6gg61o8 = 4739.2;
        eis4v7kn = 2489.4;
        k476psbn = 20871.9;
        a7bc92r2 = 6519.7;
        z9h739y0 = 23531.6;
        v0841a62 = 24.15;
        z7q8kjgf = 8.38;
        fe1c96fk = 3.29;
        bx3qi928 = 7;
        vib415n6 = 302.67;
        hgm65956 = 0.933;
        bz3hv6ow = 0.933;
        x5rg5839 = 15087.6;
        ec747z2c = -0.0176;
        q79928iu = 3.7362;
        r0woeqkg = 0.0129;
        o6zflzr3 = -11.5646;
        xw1dte8r = -1.6691;
        b23w402q = -1.0358;
        p8219wey = -0.1669;
        n23cp5l8 = -0.26;
        qq373n7n = 0.0883;
        pnh5m62g = 0.4025;
        u6414h5l = 0.0212;
        mw08l9bb = -1.8181;
        f14vv8c9 = 0.632;
        w18mf0k5 = 0.25;
        cl3v62d3 = 19.68;
        r4im22i9 = 180.0 + 90;
        lk2762l7 = 177.1;
        sod85zl8 = 2.0;
        double[] speed0 = { 1, 1, 1, 1, 1, 1, 0.964, 0.967, 0.966, 1.148, 5.477, 5.765, 6.034 };
        j9164xrl = false;
        q47x15ar = 41368.5;
        double[] CLmach = { 1.0, 0.952, 0.906, 0.86, 0.816, 0.773, 0.731, 0.691, 0.652, 0.614, 0.578, 0.543, 0.509, 0.467,
        0.419, 0.374, 0.333, 0.295, 0.26, 0.223, 0.191, 0.163, 0.139, 0.118, 0.099, 0.083, 0.069, 0.0 };
        double[] cdmSpeed0 = { 1.000, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006, 1.046, 1.098, 1.160, 1.231, 0.0 };

        double firstTableStart = 0.82;
        double firstTableStep = 0.06;
        double[] firstTableValues = { 1, 0.926, 0.705, 0.0 };

        double secondTableStart = 0.0;
        double secondTableStep = 0.1;
        double[] secondTableValues = { 1.259, 1.243, 1.195, 1.114, 1.000, 0.985, 0.978, 0.963, 0.963, 0.858, 0.534, 0.464,
0.403 };

        // 28 points; the drop to 0.565 comes one point earlier than in aw9ha9kq.
        double[] altitudeValues = { 0.890, 0.896, 0.901, 0.906, 0.911, 0.915, 0.919, 0.922, 0.925, 0.928, 0.930, 0.931,
0.932, 0.933, 0.933, 0.933, 0.933, 0.933, 0.933, 0.930, 0.925, 0.920, 0.914, 0.907,
0.565, 0.565, 0.565, 0.0 };

        ue842w53 = new Table1D();
        ue842w53.Set(609.6, 0, altitudeValues, false);

        i2trl4yd = new Vector3D[4];
        i2trl4yd[0] = new Vector3D(-1.91, 0.2, -1.23);
        i2trl4yd[1] = new Vector3D(1.91, 0.2, -1.23);
        i2trl4yd[2] = new Vector3D(-2.91, -0.57, -1.14);
        i2trl4yd[3] = new Vector3D(2.91, -0.57, -1.14);
        nca458y5 = new string[2];
        nca458y5[0] = "AGM-12B";
        // The second store differs from aw9ha9kq's AGM-45A.
        nca458y5[1] = "AGM-45B";
        o420678x = new int[2];
        o420678x[0] = 2;
        o420678x[1] = 2;
        t1476ma0 = new string[1];
        t1476ma0[0] = "20MM_MK12";
        nouh0rv0 = new int[1];
        nouh0rv0[0] = 2;
        t8v54ea1 = new Vector3D[2];
        t8v54ea1[0] = new Vector3D(-0.55, 2.50, -0.58);
        t8v54ea1[1] = new Vector3D(0.55, 2.65, -0.58);
        thm4500b = 200;

        j9ecd25u = false;

        yu79l45l = 2;

        // The highest of the three variants here: 30, 40, then 50.
        q02p6x0n = 50;
        qc22upk8 = 6;
        // A different position from the other two countermeasure variants, and the x value of the
        // next vector flips to positive.
        qf3b757h = new Vector3D(0.234, -2.684, -0.613);
        dc1rb396 = new Vector3D(2.59, 0, -9.66);
        // The only variant here that sets this true.
        w60y2h0w = true;

        // Degree pairs, converted to radians below.
        double[,] dragTable = { { 13.5, 0 }, { 14, 1 } };

#pragma warning disable IDE0017
        sj6829k7 = new TablePair(dragTable, false);
#pragma warning restore IDE0017
        // 13.5 degrees becomes about 0.2356 radians.
        sj6829k7.MultiplyScale(0.017453292519943295);
        cez2326i = 2.0;
        w3p02u07 = new Vector3D(4.203, -1.609, -0.482);
        r5urwj9y = new Vector3D[1];
        r5urwj9y[0] = new Vector3D(0.0, -5.31, 0.16);

        // Precedes the table Set calls.
        s26cx4f4();
        am6xis38(speed0);
        dohq5x42.Set(firstTableStep, firstTableStart, firstTableValues, false);
        bl7i5f38.Set(secondTableStep, secondTableStart, secondTableValues, false);
        u44n9482.Set(609.6, 0, CLmach, false);
        r7y7k55s.Set(0.1, 0, cdmSpeed0, false);
        // After the Set, so the new values are the ones scaled.
        r7y7k55s.MultiplyValues(q47x15ar);

        // Runs base setup with every field filled.
        z97v5tp2();
    }
}
