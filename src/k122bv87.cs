using ValleRa.Math;
using ValleRa;

/// <summary>
/// Same layout as the other variants; it differs in mass, engine, tables and the two-station store
/// layout.
/// </summary>
public class k122bv87 : liqp5wia
{
    public k122bv87() : base()
    {
        w644g5m0 = "A-4E";
        wnm1rm5c = "A4D-5 (A-4E) Skyhawk";
        s8b8205r = "A4D-5 Skyhawk";
        t88om52o = ValleRa.k3xs0is5.vw7djewh.USN;
        pec09tgt = 1962;
        uw0oe8z6 = 1965;
        b14l5e81 = 3;
        q17k383f = "A-4";
        c6729364 = false;
        s9n1509u = true;
        dlv52w2o = 0.5;
        sy6vzg0w = 1.0;
        l5oxt2u5 = 2.0;
        u08123kp = 240.0;
        ro31v71p = true;
        cewt4ou1 = 2653.56;
        // Lower than the 1.04 used by r57mm8t0.
        d20sgjj3 = 0.82;
        iy42w682 = 20.0;
        kz1s43f5 = 4.0;
        zata875b = "The A4D-5 (A-4E) is an improved version of A-4 with extra pylons and more powerful engine.";
        u6gg61o8 = 4211.2;
        eis4v7kn = 2489.4;
        k476psbn = 18546.6;
        a7bc92r2 = 5793.4;
        z9h739y0 = 20910.0;
        v0841a62 = 24.15;
        z7q8kjgf = 8.38;
        fe1c96fk = 3.29;
        bx3qi928 = 7;
        vib415n6 = 297.52;
        hgm65956 = 0.909;
        bz3hv6ow = 0.909;
        x5rg5839 = 15697.2;
        ec747z2c = -0.0156;
        q79928iu = 3.7362;
        r0woeqkg = 0.0129;
        o6zflzr3 = -10.4896;
        xw1dte8r = -1.6691;
        b23w402q = -1.0358;
        p8219wey = -0.1669;
        n23cp5l8 = -0.26;
        qq373n7n = 0.0883;
        pnh5m62g = 0.4025;
        u6414h5l = 0.0212;
        mw08l9bb = -1.7224;
        f14vv8c9 = 0.632;
        w18mf0k5 = 0.25;
        cl3v62d3 = 19.68;
        r4im22i9 = 180.0 + 90;
        lk2762l7 = 177.1;
        sod85zl8 = 2.0;
        // Same shape as the other speed tables: six unit entries, then a jump after the tenth
        // value.
        double[] speed0 = { 1, 1, 1, 1, 1, 1, 0.964, 0.967, 0.966, 1.148, 5.477, 5.765, 6.034 };
        j9164xrl = false;
        // Scales cdmSpeed0 at the end of the constructor; for example, 1.231 times 37809.9 gives
        // about 46544.
        q47x15ar = 37809.9;
        double[] CLmach = { 1.0, 0.952, 0.906, 0.86, 0.816, 0.773, 0.731, 0.691, 0.652, 0.614, 0.578, 0.543, 0.509, 0.468,
        0.421, 0.377, 0.337, 0.3, 0.265, 0.229, 0.197, 0.169, 0.146, 0.124, 0.106, 0.09, 0.076, 0.063, 0.0 };
        double[] cdmSpeed0 = { 1.000, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006, 1.046, 1.098, 1.160, 1.231, 0.0 };

        double firstTableStart = 0.82;
        double firstTableStep = 0.06;
        double[] firstTableValues = { 1, 0.926, 0.705, 0.0 };

        double secondTableStart = 0.0;
        double secondTableStep = 0.1;
        double[] secondTableValues = { 1.259, 1.243, 1.195, 1.114, 1.000, 0.985, 0.978, 0.963, 0.963, 0.857, 0.530, 0.461,
0.400 };

        // 29 points on the 609.6 grid, dropping to 0.519 near the top and to 0.0 at the last
        // point.
        double[] altitudeValues = { 0.874, 0.880, 0.886, 0.890, 0.895, 0.898, 0.902, 0.904, 0.907, 0.908, 0.909, 0.909,
0.909, 0.909, 0.909, 0.909, 0.909, 0.909, 0.909, 0.909, 0.909, 0.909, 0.909, 0.909,
0.903, 0.519, 0.519, 0.519, 0.0 };

        ue842w53 = new Table1D();
        ue842w53.Set(609.6, 0, altitudeValues, false);

        nca458y5 = new string[1];
        nca458y5[0] = "AGM-12B";
        o420678x = new int[1];
        // Two stores of the single listed type, matched by the two positions in i2trl4yd.
        o420678x[0] = 2;
        i2trl4yd = new Vector3D[2];
        i2trl4yd[0] = new Vector3D(-1.91, 0.2, -1.23);
        i2trl4yd[1] = new Vector3D(1.91, 0.2, -1.23);
        d341mh1m = new Vector3D[2];
        d341mh1m[0] = new Vector3D(-2.91, -.67, -1.03);
        d341mh1m[1] = new Vector3D(2.91, -.67, -1.03);
        uct3z70m = "Rocket_275";
        vm1vu162 = 19;
        ebl7eigx = 390.0;
        t1476ma0 = new string[1];
        t1476ma0[0] = "20MM_MK12";
        nouh0rv0 = new int[1];
        nouh0rv0[0] = 2;
        t8v54ea1 = new Vector3D[2];
        t8v54ea1[0] = new Vector3D(-0.55, 2.50, -0.58);
        t8v54ea1[1] = new Vector3D(0.55, 2.65, -0.58);
        thm4500b = 200;

        j9ecd25u = false;

        // Angles in degrees, converted by the pi/180 scale below.
        double[,] dragTable = { { 13.5, 0 }, { 14, 1 } };

#pragma warning disable IDE0017
        sj6829k7 = new TablePair(dragTable, false);
#pragma warning restore IDE0017
        // This turns 13.5 and 14 degrees into radians.
        sj6829k7.MultiplyScale(0.017453292519943295);
        cez2326i = 2.0;
        w3p02u07 = new Vector3D(4.203, -1.609, -0.482);
        r5urwj9y = new Vector3D[1];
        r5urwj9y[0] = new Vector3D(0.0, -5.31, 0.16);

        // The tables filled next have to exist first, so this call comes before them.
        s26cx4f4();
        am6xis38(speed0);
        dohq5x42.Set(firstTableStep, firstTableStart, firstTableValues, false);
        bl7i5f38.Set(secondTableStep, secondTableStart, secondTableValues, false);
        u44n9482.Set(609.6, 0, CLmach, false);
        r7y7k55s.Set(0.1, 0, cdmSpeed0, false);
        // Done after the Set; reversing the two calls scales values that are then overwritten.
        r7y7k55s.MultiplyValues(q47x15ar);

        // Final base setup; it needs every assignment above.
        z97v5tp2();
    }
}
