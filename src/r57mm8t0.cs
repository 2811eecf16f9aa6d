using ValleRa.Math;
using ValleRa;

/// <summary>
/// Fills in every field of the shared base for one variant, then hands off to the base's final
/// setup; all assignments must come before the calls at the end of the constructor.
/// </summary>
public class r57mm8t0 : liqp5wia
{
    public r57mm8t0() : base()
    {
        w644g5m0 = "A-4C";
        wnm1rm5c = "A4D-2N (A-4C) Skyhawk";
        s8b8205r = "A4D-2N Skyhawk";
        t88om52o = ValleRa.k3xs0is5.vw7djewh.USN;
        pec09tgt = 1960;
        uw0oe8z6 = 1965;
        b14l5e81 = 3;
        q17k383f = "A-4";
        c6729364 = false;
        s9n1509u = true;
        dlv52w2o = 0.5;
        sy6vzg0w = 1.0;
        l5oxt2u5 = 2.0;
        u08123kp = 210.0;
        ro31v71p = true;
        cewt4ou1 = 2653.56;
        d20sgjj3 = 1.04;
        iy42w682 = 20.0;
        kz1s43f5 = 4.0;
        zata875b = "The A4D-2N (later A-4C) is the night/adverse weather attack version of the A4D-2.";
        u6gg61o8 = 4375.4;
        eis4v7kn = 2489.4;
        k476psbn = 19269.8;
        a7bc92r2 = 6019.3;
        z9h739y0 = 21725.3;
        v0841a62 = 24.15;
        z7q8kjgf = 8.38;
        fe1c96fk = 3.29;
        bx3qi928 = 7;
        vib415n6 = 292.89;
        hgm65956 = 0.909;
        bz3hv6ow = 0.909;
        x5rg5839 = 15727.7;
        ec747z2c = -0.0162;
        q79928iu = 3.7364;
        r0woeqkg = 0.0126;
        o6zflzr3 = -11.0055;
        xw1dte8r = -1.672;
        b23w402q = -1.0316;
        p8219wey = -0.1669;
        n23cp5l8 = -0.26;
        qq373n7n = 0.0883;
        pnh5m62g = 0.4097;
        u6414h5l = 0.0212;
        mw08l9bb = -1.7663;
        f14vv8c9 = 0.632;
        w18mf0k5 = 0.25;
        cl3v62d3 = 19.68;
        // Written as a sum so the 90 added to 180 stays visible; the stored value is 270.
        r4im22i9 = 180.0 + 90;
        lk2762l7 = 177.1;
        sod85zl8 = 2.0;
        // Thirteen factors passed to am6xis38 later on; the first six are exactly 1, and the
        // entries jump from 1.148 to 5.702 between the tenth and eleventh.
        double[] speed0 = { 1, 1, 1, 1, 1, 1, 0.966, 0.969, 0.969, 1.148, 5.702, 6.051, 6.410 };
        j9164xrl = false;
        q47x15ar = 36920.2;
        // Spaced 609.6 apart from 0 when set below, so its 29 entries span 0 to 17068.8; it starts
        // at 1.0 and ends at 0.0.
        double[] CLmach = { 1.0, 0.952, 0.906, 0.86, 0.816, 0.773, 0.731, 0.691, 0.652, 0.614, 0.578, 0.543, 0.509, 0.468,
        0.421, 0.377, 0.337, 0.3, 0.266, 0.229, 0.197, 0.169, 0.146, 0.125, 0.106, 0.09, 0.076, 0.064, 0.0 };
        // Spaced 0.1 apart from 0, so the 12 entries cover 0 to 1.1; they are later scaled by
        // q47x15ar, so 0.948 becomes about 35000.
        double[] cdmSpeed0 = { 1.000, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006, 1.046, 1.098, 1.160, 1.231, 0.0 };

        // With a step of 0.06 the four points fall at 0.82, 0.88, 0.94 and 1.00, ending at zero.
        double firstTableStart = 0.82;
        double firstTableStep = 0.06;
        double[] firstTableValues = { 1, 0.926, 0.705, 0.0 };

        double secondTableStart = 0.0;
        double secondTableStep = 0.1;
        double[] secondTableValues = { 1.259, 1.243, 1.195, 1.114, 1.000, 0.985, 0.978, 0.963, 0.963, 0.857, 0.530, 0.461,
0.400 };

        // Also laid out every 609.6 from 0; the last value drops to 0.0 after a flat run at 0.570.
        double[] altitudeValues = { 0.861, 0.867, 0.872, 0.877, 0.882, 0.887, 0.891, 0.895, 0.898, 0.901, 0.904, 0.906,
        0.908, 0.909, 0.909, 0.909, 0.909, 0.909, 0.909, 0.909, 0.909, 0.909, 0.909, 0.907,
0.901, 0.570, 0.570, 0.570, 0.0 };

        ue842w53 = new Table1D();
        // 609.6 is the same spacing used for CLmach below, so both tables share one grid.
        ue842w53.Set(609.6, 0, altitudeValues, false);

        nca458y5 = new string[1];
        nca458y5[0] = "AGM-12A";
        o420678x = new int[1];
        o420678x[0] = 1;
        i2trl4yd = new Vector3D[1];
        // One entry for the single store named in nca458y5; the count of 1 comes from o420678x.
        i2trl4yd[0] = new Vector3D(0.0, 0.26, -1.26);
        d341mh1m = new Vector3D[2];
        d341mh1m[0] = new Vector3D(-1.91, 0.10, -1.08);
        d341mh1m[1] = new Vector3D(1.91, 0.10, -1.08);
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

        // Each row is a pair; the first column is in degrees and is turned into radians just
        // below.
        double[,] dragTable = { { 13.5, 0 }, { 14, 1 } };

#pragma warning disable IDE0017
        sj6829k7 = new TablePair(dragTable, false);
#pragma warning restore IDE0017
        // 0.017453292519943295 is pi/180, so 13.5 and 14 become about 0.2356 and 0.2443 radians.
        sj6829k7.MultiplyScale(0.017453292519943295);
        cez2326i = 2.0;
        w3p02u07 = new Vector3D(4.203, -1.609, -0.482);
        r5urwj9y = new Vector3D[1];
        r5urwj9y[0] = new Vector3D(0.0, -5.31, 0.16);

        // s26cx4f4 runs before the Set calls on dohq5x42, bl7i5f38, u44n9482 and r7y7k55s, so
        // those tables must already exist when it returns.
        s26cx4f4();
        am6xis38(speed0);
        dohq5x42.Set(firstTableStep, firstTableStart, firstTableValues, false);
        bl7i5f38.Set(secondTableStep, secondTableStart, secondTableValues, false);
        u44n9482.Set(609.6, 0, CLmach, false);
        r7y7k55s.Set(0.1, 0, cdmSpeed0, false);
        // Must follow the Set on r7y7k55s; calling it first would scale the previous contents,
        // which the Set then replaces.
        r7y7k55s.MultiplyValues(q47x15ar);

        // Comes last, so every field above is already filled in when the base setup reads them.
        z97v5tp2();
    }
}
