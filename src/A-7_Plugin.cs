/// <summary>
/// Each variant sets its fields in the constructor and then builds its tables in a fixed order.
/// </summary>
public class A7C : ValleRa.liqp5wia
{
public A7C() : base()
{
this.w644g5m0 = "A-7C";
this.wnm1rm5c = "A-7C Corsair II";
this.t88om52o = ValleRa.k3xs0is5.vw7djewh.USN;
this.pec09tgt = 1969;
this.uw0oe8z6 = 1971;
this.b14l5e81 = 2;
this.q41brd93 = true;
this.q17k383f = "A-7";
this.c6729364 = false;
this.s9n1509u = true;
this.g605l1zr = 17.0d;
this.he5pui85 = 1.0d;
this.dlv52w2o = 0.5d;
this.sy6vzg0w = 2.0d;
this.l5oxt2u5 = 2.0d;
this.u08123kp = 210.0d;
this.ro31v71p = true;
this.cewt4ou1 = 5307.12d;
this.d20sgjj3 = 0.63d;
this.r976kzbt = "A-7E";
this.iy42w682 = 20.0d;
this.kz1s43f5 = 4.0d;
this.c54v95fv = 8.0d;
this.zata875b = "The A-7C is an interim version with the new avionics of A-7E but without the new engine.";
this.u6gg61o8 = 7969.3d;
this.eis4v7kn = 4614.4d;
this.k476psbn = 64170.4d;
this.a7bc92r2 = 14838.0d;
this.z9h739y0 = 73522.4d;
this.v0841a62 = 34.84d;
this.z7q8kjgf = 11.81d;
this.fe1c96fk = 3.29d;
this.bx3qi928 = 7.0d;
this.vib415n6 = 302.85d;
this.hgm65956 = 0.932d;
this.bz3hv6ow = 0.932d;
this.x5rg5839 = 13687.0d;
this.ec747z2c = -0.0982d;
this.q79928iu = 4.4244d;
this.r0woeqkg = 0.0192d;
this.o6zflzr3 = -18.9697d;
this.xw1dte8r = -2.9066d;
this.b23w402q = -0.7869d;
this.p8219wey = -0.005d;
this.n23cp5l8 = -0.2712d;
this.qq373n7n = 0.0297d;
this.pnh5m62g = 0.1818d;
this.u6414h5l = 0.0122d;
this.mw08l9bb = -1.0934d;
this.f14vv8c9 = 0.737d;
this.w18mf0k5 = 0.25d;
this.cl3v62d3 = 22.64d;
this.r4im22i9 = 216.53d;
this.lk2762l7 = 236.15d;
// Engine
double[] engineFactors = new double[]{1, 1, 1, 1, 1, 1, 1.013, 1.029, 1.047, 1.047, 3.493, 3.37, 3.25};
this.j9164xrl = false;
// Repeated below as the MultiplyValues factor; the two must stay equal.
this.q47x15ar = 54268.3d;
double[] altitudeTable = new double[]{1.00, 0.94, 0.883, 0.829, 0.777, 0.727, 0.68, 0.636, 0.593, 0.553, 0.515, 0.479, 0.444, 0.412, 0.382, 0.353, 0.326, 0.3, 0.277, 0.239, 0.207, 0.178, 0.153, 0.132, 0.113, 0.0};
double[] machTable = new double[]{1.00, 0.974, 0.957, 0.965, 0.983, 1.017, 1.07, 1.139, 1.226, 1.357, 1.496, 0.0};
double[] firstMachFactors = new double[]{1.0, 1.0, 1.0, 1.0, 1.0, 0.985, 0.962, 0.934, 0.898, 0.898, 0.775, 0.775, 0.775};
double[] secondMachFactors = new double[]{1.151, 1.142, 1.114, 1.066, 1.0, 0.99, 0.985, 0.973, 0.967, 0.917, 0.464, 0.392, 0.311};
double[] altitudeFactors = new double[]{0.89, 0.896, 0.902, 0.907, 0.911, 0.915, 0.919, 0.922, 0.925, 0.928, 0.93, 0.931, 0.932, 0.932, 0.932, 0.932, 0.932, 0.932, 0.932, 0.932, 0.932, 0.927, 0.92, 0.913, 0.905, 0.0};
this.ue842w53 = new ValleRa.Math.Table1D();
// Uses the same 609.6 step and 0.0 start as altitudeTable. Keep the two arrays the same length so
// each entry lines up with the same altitude.
this.ue842w53.Set(609.6, 0.0, altitudeFactors, false);
// Weapon installations
this.nca458y5 = new string[]{"AGM-12B", "AGM-45B"};
// Each count pairs with the name at the same index in nca458y5. The counts add up to 4, the length
// of i2trl4yd and g5yjt8xa, so change all three together.
this.o420678x = new int[]{2, 2};
// i2trl4yd and g5yjt8xa are read index by index, so entry n of the angles belongs to entry n of
// the positions.
this.i2trl4yd = new ValleRa.Math.Vector3D[4];
// Stations come in mirrored pairs: an even index has negative x, and the next odd index has the
// same point with positive x.
this.i2trl4yd[0] = new ValleRa.Math.Vector3D(-2.43, 0.06, -0.274);
this.i2trl4yd[1] = new ValleRa.Math.Vector3D(2.43, 0.06, -0.274);
this.i2trl4yd[2] = new ValleRa.Math.Vector3D(-3.35, -0.64, -0.46599999999999997);
this.i2trl4yd[3] = new ValleRa.Math.Vector3D(3.35, -0.64, -0.46599999999999997);
this.g5yjt8xa = new ValleRa.Math.Angles3D[4];
this.g5yjt8xa[0] = new ValleRa.Math.Angles3D(0.0, -3.0, 0.0);
this.g5yjt8xa[1] = new ValleRa.Math.Angles3D(0.0, -3.0, 0.0);
this.g5yjt8xa[2] = new ValleRa.Math.Angles3D(0.0, -3.0, 0.0);
this.g5yjt8xa[3] = new ValleRa.Math.Angles3D(0.0, -3.0, 0.0);
// Gun configuration
this.t1476ma0 = new string[]{"20MM_M61A1"};
// One count per name in t1476ma0, and one position in t8v54ea1 per entry.
this.nouh0rv0 = new int[]{1};
this.t8v54ea1 = new ValleRa.Math.Vector3D[1];
this.t8v54ea1[0] = new ValleRa.Math.Vector3D(-0.51, 4.93, -0.99);
this.thm4500b = 1030;
this.yu79l45l = 2;
this.q02p6x0n = 40.0d;
this.qc22upk8 = 3;
this.qf3b757h = new ValleRa.Math.Vector3D(0.233, -4.94, -0.577);
this.dc1rb396 = new ValleRa.Math.Vector3D(2.59, 0.0, -9.66);
this.w60y2h0w = true;
this.w3p02u07 = new ValleRa.Math.Vector3D(5.752, -3.487, 0.231);
this.r5urwj9y = new ValleRa.Math.Vector3D[1];
this.r5urwj9y[0] = new ValleRa.Math.Vector3D(0.0, -6.39, 0.23);
// s26cx4f4 runs only after every field above is assigned, and z97v5tp2 runs last, after all tables
// are filled. Moving a field assignment below these calls means they would not see it.
this.s26cx4f4();
// engineFactors has 13 entries, the same count as firstMachFactors and secondMachFactors, which
// are laid out on 0.1 Mach steps from 0.0 to 1.2.
this.am6xis38(engineFactors);
// These four Set calls fill tables that must already exist when they run, so they stay after
// s26cx4f4 and am6xis38.
this.dohq5x42.Set(0.1, 0.0, firstMachFactors, false);
this.bl7i5f38.Set(0.1, 0.0, secondMachFactors, false);
// Starts at 0.0 with 609.6 per entry, so the 26 entries here reach 15240 (25 steps × 609.6). Its
// final entry is 0.0, so the value falls to zero at the top of the table.
this.u44n9482.Set(609.6, 0.0, altitudeTable, false);
// 12 entries at 0.1 Mach steps cover 0.0 to 1.1, and the last entry is 0.0.
this.r7y7k55s.Set(0.1, 0.0, machTable, false);
// MultiplyValues must run after Set, because Set replaces the stored values; the factor equals
// q47x15ar above (54268.3), so the 1.017 entry at Mach 0.5 becomes about 55190.9.
this.r7y7k55s.MultiplyValues(54268.3);
this.z97v5tp2();
}
}
/// <summary>
/// Uses the same airframe dimensions as A7C but a higher value in q47x15ar and different mass
/// fields.
/// </summary>
public class A7D : ValleRa.liqp5wia
{
public A7D() : base()
{
this.w644g5m0 = "A-7D";
this.wnm1rm5c = "A-7D Corsair II";
this.t88om52o = ValleRa.k3xs0is5.vw7djewh.USAF;
this.pec09tgt = 1970;
this.uw0oe8z6 = 1975;
this.b14l5e81 = 4;
this.q17k383f = "A-7";
this.c6729364 = false;
this.g605l1zr = 17.0d;
this.dlv52w2o = 0.5d;
this.sy6vzg0w = 2.0d;
this.l5oxt2u5 = 2.0d;
this.u08123kp = 210.0d;
this.ro31v71p = true;
this.cewt4ou1 = 3538.08d;
this.d20sgjj3 = 0.63d;
this.iy42w682 = 20.0d;
this.kz1s43f5 = 4.0d;
this.c54v95fv = 8.0d;
this.zata875b = "The A-7D is a version of A-7 for the USAF in close-air-support role.";
this.u6gg61o8 = 8203.8d;
this.eis4v7kn = 4201.5d;
this.k476psbn = 66058.6d;
this.a7bc92r2 = 15274.7d;
this.z9h739y0 = 75685.8d;
this.v0841a62 = 34.84d;
this.z7q8kjgf = 11.81d;
this.fe1c96fk = 3.29d;
this.bx3qi928 = 7.0d;
this.vib415n6 = 309.67d;
this.hgm65956 = 0.94d;
this.bz3hv6ow = 0.94d;
this.x5rg5839 = 14210d;
this.ec747z2c = -0.0984d;
this.q79928iu = 4.4244d;
this.r0woeqkg = 0.0192d;
this.o6zflzr3 = -18.9697d;
this.xw1dte8r = -2.9066d;
this.b23w402q = -0.7869d;
this.p8219wey = -0.0049d;
this.n23cp5l8 = -0.2712d;
this.qq373n7n = 0.0297d;
this.pnh5m62g = 0.1818d;
this.u6414h5l = 0.0122d;
this.mw08l9bb = -1.1078d;
this.f14vv8c9 = 0.737d;
this.w18mf0k5 = 0.25d;
this.cl3v62d3 = 22.64d;
this.r4im22i9 = 216.53d;
this.lk2762l7 = 236.15d;
// Engine
double[] engineFactors = new double[]{1, 1, 1, 1, 1, 1, 1.013, 1.029, 1.047, 1.047, 3.493, 3.37, 3.25};
this.j9164xrl = false;
this.q47x15ar = 63387.2d;
// 27 entries at 609.6 steps reach 15849.6, one point more than the A-7C table.
double[] altitudeTable = new double[]{1.00, 0.94, 0.883, 0.829, 0.777, 0.727, 0.68, 0.636, 0.593, 0.553, 0.515, 0.479, 0.444, 0.412, 0.382, 0.353, 0.326, 0.3, 0.277, 0.241, 0.21, 0.183, 0.159, 0.138, 0.12, 0.103, 0.0};
double[] machTable = new double[]{1.00, 0.974, 0.957, 0.965, 0.983, 1.017, 1.07, 1.139, 1.226, 1.357, 1.496, 0.0};
double[] firstMachFactors = new double[]{1.0, 1.0, 1.0, 1.0, 1.0, 0.986, 0.963, 0.935, 0.899, 0.899, 0.775, 0.775, 0.775};
double[] secondMachFactors = new double[]{1.151, 1.142, 1.114, 1.066, 1.0, 0.99, 0.985, 0.973, 0.967, 0.917, 0.465, 0.393, 0.312};
double[] altitudeFactors = new double[]{0.91, 0.916, 0.921, 0.926, 0.93, 0.934, 0.936, 0.938, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.935, 0.928, 0.92, 0.911, 0.0};
this.ue842w53 = new ValleRa.Math.Table1D();
this.ue842w53.Set(609.6, 0.0, altitudeFactors, false);
// Weapon installations
this.d341mh1m = new ValleRa.Math.Vector3D[4];
this.d341mh1m[0] = new ValleRa.Math.Vector3D(-3.35, -0.74, -0.366);
this.d341mh1m[1] = new ValleRa.Math.Vector3D(3.35, -0.74, -0.366);
this.d341mh1m[2] = new ValleRa.Math.Vector3D(-2.43, 0.06, -0.324);
this.d341mh1m[3] = new ValleRa.Math.Vector3D(2.43, 0.06, -0.324);
// Gun configuration
this.uct3z70m = "Rocket_275";
// A count for the uct3z70m entry, set together with ebl7eigx.
this.vm1vu162 = 19;
this.ebl7eigx = 780.0d;
this.t1476ma0 = new string[]{"20MM_M61A1"};
this.nouh0rv0 = new int[]{1};
this.t8v54ea1 = new ValleRa.Math.Vector3D[1];
this.t8v54ea1[0] = new ValleRa.Math.Vector3D(-0.51, 4.93, -0.99);
this.thm4500b = 1030;
this.yu79l45l = 2;
this.q02p6x0n = 40.0d;
this.l27mlo9y = true;
this.h7w8kc5l = 213.2d;
this.w3p02u07 = new ValleRa.Math.Vector3D(5.752, -3.487, 0.231);
this.r5urwj9y = new ValleRa.Math.Vector3D[1];
this.r5urwj9y[0] = new ValleRa.Math.Vector3D(0.0, -6.39, 0.23);
this.s26cx4f4();
this.am6xis38(engineFactors);
this.dohq5x42.Set(0.1, 0.0, firstMachFactors, false);
this.bl7i5f38.Set(0.1, 0.0, secondMachFactors, false);
this.u44n9482.Set(609.6, 0.0, altitudeTable, false);
this.r7y7k55s.Set(0.1, 0.0, machTable, false);
// Same value as q47x15ar (63387.2), applied after Set.
this.r7y7k55s.MultiplyValues(63387.2);
this.z97v5tp2();
}
}
/// <summary>
/// Mostly repeats the A7D values, with its own weapon, gun and q3fc77a1 settings.
/// </summary>
public class A7D75 : ValleRa.liqp5wia
{
public A7D75() : base()
{
this.w644g5m0 = "A-7D_75";
this.wnm1rm5c = "A-7D Corsair II";
this.t88om52o = ValleRa.k3xs0is5.vw7djewh.USAF;
this.pec09tgt = 1975;
this.uw0oe8z6 = 1978;
this.b14l5e81 = 4;
this.q41brd93 = true;
this.yl51ks39 = true;
this.q3fc77a1 = "A-7D";
this.q17k383f = "A-7";
this.c6729364 = false;
this.g605l1zr = 17.0d;
this.he5pui85 = 1.1d;
this.dlv52w2o = 0.5d;
this.sy6vzg0w = 2.0d;
this.l5oxt2u5 = 2.0d;
this.u08123kp = 210.0d;
this.ro31v71p = true;
this.cewt4ou1 = 3538.08d;
this.d20sgjj3 = 0.63d;
this.iy42w682 = 20.0d;
this.kz1s43f5 = 4.0d;
this.c54v95fv = 8.0d;
this.zata875b = "The A-7D in 1975 is upgraded with decoy dispensers and Maverick missiles.";
this.u6gg61o8 = 8223.3d;
this.eis4v7kn = 4201.5d;
this.k476psbn = 66215.7d;
this.a7bc92r2 = 15311.0d;
this.z9h739y0 = 75865.7d;
this.v0841a62 = 34.84d;
this.z7q8kjgf = 11.81d;
this.fe1c96fk = 3.29d;
this.bx3qi928 = 7.0d;
this.vib415n6 = 309.67d;
this.hgm65956 = 0.94d;
this.bz3hv6ow = 0.94d;
this.x5rg5839 = 14210d;
this.ec747z2c = -0.0984d;
this.q79928iu = 4.4244d;
this.r0woeqkg = 0.0192d;
this.o6zflzr3 = -18.9697d;
this.xw1dte8r = -2.9066d;
this.b23w402q = -0.7869d;
this.p8219wey = -0.0049d;
this.n23cp5l8 = -0.2712d;
this.qq373n7n = 0.0297d;
this.pnh5m62g = 0.1818d;
this.u6414h5l = 0.0122d;
this.mw08l9bb = -1.109d;
this.f14vv8c9 = 0.737d;
this.w18mf0k5 = 0.25d;
this.cl3v62d3 = 22.64d;
this.r4im22i9 = 216.53d;
this.lk2762l7 = 236.15d;
// Engine
double[] engineFactors = new double[]{1, 1, 1, 1, 1, 1, 1.013, 1.029, 1.047, 1.047, 3.493, 3.37, 3.25};
this.j9164xrl = false;
this.q47x15ar = 63387.2d;
double[] altitudeTable = new double[]{1.00, 0.94, 0.883, 0.829, 0.777, 0.727, 0.68, 0.636, 0.593, 0.553, 0.515, 0.479, 0.444, 0.412, 0.382, 0.353, 0.326, 0.3, 0.277, 0.241, 0.21, 0.183, 0.159, 0.138, 0.12, 0.103, 0.0};
double[] machTable = new double[]{1.00, 0.974, 0.957, 0.965, 0.983, 1.017, 1.07, 1.139, 1.226, 1.357, 1.496, 0.0};
double[] firstMachFactors = new double[]{1.0, 1.0, 1.0, 1.0, 1.0, 0.987, 0.963, 0.935, 0.899, 0.899, 0.775, 0.775, 0.775};
double[] secondMachFactors = new double[]{1.151, 1.142, 1.114, 1.066, 1.0, 0.99, 0.985, 0.973, 0.967, 0.917, 0.465, 0.393, 0.312};
double[] altitudeFactors = new double[]{0.91, 0.916, 0.921, 0.926, 0.93, 0.934, 0.936, 0.938, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.935, 0.928, 0.92, 0.911, 0.0};
this.ue842w53 = new ValleRa.Math.Table1D();
this.ue842w53.Set(609.6, 0.0, altitudeFactors, false);
// Weapon installations
this.nca458y5 = new string[]{"AGM-65A", "AGM-45B"};
// The counts {2, 2} add up to the 4 entries of i2trl4yd and g5yjt8xa.
this.o420678x = new int[]{2, 2};
this.i2trl4yd = new ValleRa.Math.Vector3D[4];
this.i2trl4yd[0] = new ValleRa.Math.Vector3D(-2.43, 0.06, -0.35);
this.i2trl4yd[1] = new ValleRa.Math.Vector3D(2.43, 0.06, -0.35);
this.i2trl4yd[2] = new ValleRa.Math.Vector3D(-3.35, -0.64, -0.46599999999999997);
this.i2trl4yd[3] = new ValleRa.Math.Vector3D(3.35, -0.64, -0.46599999999999997);
this.g5yjt8xa = new ValleRa.Math.Angles3D[4];
this.g5yjt8xa[0] = new ValleRa.Math.Angles3D(0.0, -3.0, 0.0);
this.g5yjt8xa[1] = new ValleRa.Math.Angles3D(0.0, -3.0, 0.0);
this.g5yjt8xa[2] = new ValleRa.Math.Angles3D(0.0, -3.0, 0.0);
this.g5yjt8xa[3] = new ValleRa.Math.Angles3D(0.0, -3.0, 0.0);
// Gun configuration
this.t1476ma0 = new string[]{"20MM_M61A1"};
this.nouh0rv0 = new int[]{1};
this.t8v54ea1 = new ValleRa.Math.Vector3D[1];
this.t8v54ea1[0] = new ValleRa.Math.Vector3D(-0.51, 4.93, -0.99);
this.thm4500b = 1030;
this.yu79l45l = 2;
this.q02p6x0n = 50.0d;
this.l27mlo9y = true;
this.h7w8kc5l = 285.76d;
this.qc22upk8 = 6;
this.qf3b757h = new ValleRa.Math.Vector3D(0.358, -4.924, -0.546);
this.dc1rb396 = new ValleRa.Math.Vector3D(2.59, 0.0, -9.66);
this.w60y2h0w = true;
this.w3p02u07 = new ValleRa.Math.Vector3D(5.752, -3.487, 0.231);
this.r5urwj9y = new ValleRa.Math.Vector3D[1];
this.r5urwj9y[0] = new ValleRa.Math.Vector3D(0.0, -6.39, 0.23);
this.s26cx4f4();
this.am6xis38(engineFactors);
this.dohq5x42.Set(0.1, 0.0, firstMachFactors, false);
this.bl7i5f38.Set(0.1, 0.0, secondMachFactors, false);
this.u44n9482.Set(609.6, 0.0, altitudeTable, false);
this.r7y7k55s.Set(0.1, 0.0, machTable, false);
// Matches q47x15ar (63387.2).
this.r7y7k55s.MultiplyValues(63387.2);
this.z97v5tp2();
}
}
/// <summary>
/// Like A7D75, but with six stations for one weapon type and a second constructor that takes an
/// int.
/// </summary>
public class A7D78 : ValleRa.liqp5wia
{
public A7D78() : base()
{
this.w644g5m0 = "A-7D_78";
this.wnm1rm5c = "A-7D Corsair II";
this.t88om52o = ValleRa.k3xs0is5.vw7djewh.USAF;
this.pec09tgt = 1978;
this.uw0oe8z6 = 1981;
this.b14l5e81 = 3;
this.q41brd93 = true;
this.yl51ks39 = true;
this.q3fc77a1 = "A-7D";
this.q17k383f = "A-7";
this.c6729364 = false;
this.g605l1zr = 20.0d;
this.he5pui85 = 1.2d;
this.dlv52w2o = 0.5d;
this.sy6vzg0w = 2.0d;
this.l5oxt2u5 = 2.0d;
this.u08123kp = 210.0d;
this.ro31v71p = true;
this.cewt4ou1 = 3538.08d;
this.d20sgjj3 = 0.63d;
this.iy42w682 = 20.0d;
this.kz1s43f5 = 4.0d;
this.c54v95fv = 8.0d;
this.zata875b = "The A-7D in 1978 is further upgraded with more advanced avionics.";
this.u6gg61o8 = 8257.3d;
this.eis4v7kn = 4201.5d;
this.k476psbn = 66489.4d;
this.a7bc92r2 = 15374.3d;
this.z9h739y0 = 76179.4d;
this.v0841a62 = 34.84d;
this.z7q8kjgf = 11.81d;
this.fe1c96fk = 3.29d;
this.bx3qi928 = 7.0d;
this.vib415n6 = 309.67d;
this.hgm65956 = 0.94d;
this.bz3hv6ow = 0.94d;
this.x5rg5839 = 14210d;
this.ec747z2c = -0.0986d;
this.q79928iu = 4.4244d;
this.r0woeqkg = 0.0192d;
this.o6zflzr3 = -19.9179d;
this.xw1dte8r = -2.9066d;
this.b23w402q = -0.7869d;
this.p8219wey = -0.0049d;
this.n23cp5l8 = -0.2712d;
this.qq373n7n = 0.0297d;
this.pnh5m62g = 0.1818d;
this.u6414h5l = 0.0122d;
this.mw08l9bb = -1.111d;
this.f14vv8c9 = 0.737d;
this.w18mf0k5 = 0.25d;
this.cl3v62d3 = 22.64d;
this.r4im22i9 = 216.53d;
this.lk2762l7 = 236.15d;
// Engine
double[] engineFactors = new double[]{1, 1, 1, 1, 1, 1, 1.013, 1.029, 1.047, 1.047, 3.493, 3.37, 3.25};
this.j9164xrl = false;
this.q47x15ar = 63387.2d;
double[] altitudeTable = new double[]{1.00, 0.94, 0.883, 0.829, 0.777, 0.727, 0.68, 0.636, 0.593, 0.553, 0.515, 0.479, 0.444, 0.412, 0.382, 0.353, 0.326, 0.3, 0.277, 0.241, 0.21, 0.183, 0.159, 0.138, 0.12, 0.103, 0.0};
double[] machTable = new double[]{1.00, 0.974, 0.957, 0.965, 0.983, 1.017, 1.07, 1.139, 1.226, 1.357, 1.496, 0.0};
double[] firstMachFactors = new double[]{1.0, 1.0, 1.0, 1.0, 1.0, 0.987, 0.963, 0.935, 0.899, 0.899, 0.776, 0.776, 0.776};
double[] secondMachFactors = new double[]{1.151, 1.142, 1.114, 1.066, 1.0, 0.99, 0.985, 0.973, 0.967, 0.917, 0.465, 0.393, 0.312};
double[] altitudeFactors = new double[]{0.91, 0.916, 0.921, 0.926, 0.93, 0.934, 0.936, 0.938, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.935, 0.928, 0.92, 0.91, 0.0};
this.ue842w53 = new ValleRa.Math.Table1D();
this.ue842w53.Set(609.6, 0.0, altitudeFactors, false);
// Weapon installations
this.nca458y5 = new string[]{"AGM-65B"};
// The single count 6 covers every one of the 6 stations below.
this.o420678x = new int[]{6};
this.i2trl4yd = new ValleRa.Math.Vector3D[6];
this.i2trl4yd[0] = new ValleRa.Math.Vector3D(-2.43, 0.06, -0.65);
this.i2trl4yd[1] = new ValleRa.Math.Vector3D(2.43, 0.06, -0.65);
this.i2trl4yd[2] = new ValleRa.Math.Vector3D(-1.99, 0.06, -0.23);
this.i2trl4yd[3] = new ValleRa.Math.Vector3D(1.99, 0.06, -0.23);
this.i2trl4yd[4] = new ValleRa.Math.Vector3D(-2.87, 0.06, -0.23);
this.i2trl4yd[5] = new ValleRa.Math.Vector3D(2.87, 0.06, -0.23);
this.g5yjt8xa = new ValleRa.Math.Angles3D[6];
this.g5yjt8xa[0] = new ValleRa.Math.Angles3D(0.0, -3.0, 0.0);
this.g5yjt8xa[1] = new ValleRa.Math.Angles3D(0.0, -3.0, 0.0);
// Each inner pair has opposite roll signs (-90 on the negative-x side, +90 on the positive-x
// side), and the outer pair reverses this. The first pair keeps roll 0.
this.g5yjt8xa[2] = new ValleRa.Math.Angles3D(0.0, -3.0, -90.0);
this.g5yjt8xa[3] = new ValleRa.Math.Angles3D(0.0, -3.0, 90.0);
this.g5yjt8xa[4] = new ValleRa.Math.Angles3D(0.0, -3.0, 90.0);
this.g5yjt8xa[5] = new ValleRa.Math.Angles3D(0.0, -3.0, -90.0);
// Gun configuration
this.t1476ma0 = new string[]{"20MM_M61A1"};
this.nouh0rv0 = new int[]{1};
this.t8v54ea1 = new ValleRa.Math.Vector3D[1];
this.t8v54ea1[0] = new ValleRa.Math.Vector3D(-0.51, 4.93, -0.99);
this.thm4500b = 1030;
this.yu79l45l = 2;
this.q02p6x0n = 60.0d;
this.l27mlo9y = true;
this.h7w8kc5l = 298.9d;
this.qc22upk8 = 6;
this.qf3b757h = new ValleRa.Math.Vector3D(0.358, -4.924, -0.546);
this.dc1rb396 = new ValleRa.Math.Vector3D(2.59, 0.0, -9.66);
this.w60y2h0w = true;
this.w3p02u07 = new ValleRa.Math.Vector3D(5.752, -3.487, 0.231);
this.r5urwj9y = new ValleRa.Math.Vector3D[1];
this.r5urwj9y[0] = new ValleRa.Math.Vector3D(0.0, -6.39, 0.23);
this.s26cx4f4();
this.am6xis38(engineFactors);
this.dohq5x42.Set(0.1, 0.0, firstMachFactors, false);
this.bl7i5f38.Set(0.1, 0.0, secondMachFactors, false);
this.u44n9482.Set(609.6, 0.0, altitudeTable, false);
this.r7y7k55s.Set(0.1, 0.0, machTable, false);
// Matches q47x15ar (63387.2).
this.r7y7k55s.MultiplyValues(63387.2);
this.z97v5tp2();
}
/// <summary>
/// this() runs the full build first, including z97v5tp2, so c29za9hj is set only after every
/// derived table exists.
/// </summary>
public A7D78(int value) : this()
{
this.c29za9hj = value;
}
}
/// <summary>
/// A7E74 derives from this class, so any change to this constructor also reaches A7E74.
/// </summary>
public class A7E : ValleRa.liqp5wia
{
public A7E() : base()
{
this.w644g5m0 = "A-7E";
this.wnm1rm5c = "A-7E Corsair II";
this.t88om52o = ValleRa.k3xs0is5.vw7djewh.USN;
this.pec09tgt = 1970;
this.uw0oe8z6 = 1974;
this.b14l5e81 = 4;
this.q17k383f = "A-7";
this.c6729364 = false;
this.s9n1509u = true;
this.g605l1zr = 17.0d;
this.he5pui85 = 1.1d;
this.dlv52w2o = 0.5d;
this.sy6vzg0w = 2.0d;
this.l5oxt2u5 = 2.0d;
this.u08123kp = 210.0d;
this.ro31v71p = true;
this.cewt4ou1 = 5307.12d;
this.d20sgjj3 = 0.66d;
this.iy42w682 = 20.0d;
this.kz1s43f5 = 4.0d;
this.c54v95fv = 8.0d;
this.zata875b = "The A-7E is a version of A-7 with advanced avionics and more powerful engine.";
this.u6gg61o8 = 8412.5d;
this.eis4v7kn = 4552.7d;
this.k476psbn = 67739.1d;
this.a7bc92r2 = 15663.2d;
this.z9h739y0 = 77611.2d;
this.v0841a62 = 34.84d;
this.z7q8kjgf = 11.81d;
this.fe1c96fk = 3.29d;
this.bx3qi928 = 7.0d;
this.vib415n6 = 309.39d;
this.hgm65956 = 0.94d;
this.bz3hv6ow = 0.94d;
this.x5rg5839 = 14183d;
this.ec747z2c = -0.0996d;
this.q79928iu = 4.4244d;
this.r0woeqkg = 0.0192d;
this.o6zflzr3 = -19.9179d;
this.xw1dte8r = -2.9066d;
this.b23w402q = -0.7869d;
this.p8219wey = -0.0049d;
this.n23cp5l8 = -0.2712d;
this.qq373n7n = 0.0297d;
this.pnh5m62g = 0.1818d;
this.u6414h5l = 0.0122d;
this.mw08l9bb = -1.1204d;
this.f14vv8c9 = 0.737d;
this.w18mf0k5 = 0.25d;
this.cl3v62d3 = 22.64d;
this.r4im22i9 = 216.53d;
this.lk2762l7 = 236.15d;
// Engine
double[] engineFactors = new double[]{1, 1, 1, 1, 1, 1, 1.013, 1.029, 1.047, 1.047, 3.493, 3.37, 3.25};
this.j9164xrl = false;
// Also the MultiplyValues factor below, so the two must stay equal.
this.q47x15ar = 66723.3d;
double[] altitudeTable = new double[]{1.00, 0.94, 0.883, 0.829, 0.777, 0.727, 0.68, 0.636, 0.593, 0.553, 0.515, 0.479, 0.444, 0.412, 0.382, 0.353, 0.326, 0.3, 0.277, 0.241, 0.21, 0.183, 0.159, 0.138, 0.12, 0.103, 0.0};
double[] machTable = new double[]{1.00, 0.974, 0.957, 0.965, 0.983, 1.017, 1.07, 1.139, 1.226, 1.357, 1.496, 0.0};
double[] firstMachFactors = new double[]{1.0, 1.0, 1.0, 1.0, 1.0, 0.987, 0.964, 0.935, 0.9, 0.9, 0.776, 0.776, 0.776};
double[] secondMachFactors = new double[]{1.151, 1.142, 1.114, 1.066, 1.0, 0.99, 0.985, 0.973, 0.967, 0.917, 0.465, 0.393, 0.312};
// 27 entries, to match the 27-entry altitudeTable on the same 609.6 grid.
double[] altitudeFactors = new double[]{0.909, 0.915, 0.921, 0.925, 0.929, 0.933, 0.935, 0.937, 0.939, 0.939, 0.939, 0.938, 0.936, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.94, 0.938, 0.931, 0.923, 0.913, 0.0};
this.ue842w53 = new ValleRa.Math.Table1D();
this.ue842w53.Set(609.6, 0.0, altitudeFactors, false);
// Weapon installations
this.nca458y5 = new string[]{"AGM-12B", "AGM-45B"};
// The counts add up to 4, the length of both station arrays.
this.o420678x = new int[]{2, 2};
this.i2trl4yd = new ValleRa.Math.Vector3D[4];
this.i2trl4yd[0] = new ValleRa.Math.Vector3D(-2.43, 0.06, -0.274);
this.i2trl4yd[1] = new ValleRa.Math.Vector3D(2.43, 0.06, -0.274);
this.i2trl4yd[2] = new ValleRa.Math.Vector3D(-3.35, -0.64, -0.46599999999999997);
this.i2trl4yd[3] = new ValleRa.Math.Vector3D(3.35, -0.64, -0.46599999999999997);
this.g5yjt8xa = new ValleRa.Math.Angles3D[4];
this.g5yjt8xa[0] = new ValleRa.Math.Angles3D(0.0, -3.0, 0.0);
this.g5yjt8xa[1] = new ValleRa.Math.Angles3D(0.0, -3.0, 0.0);
this.g5yjt8xa[2] = new ValleRa.Math.Angles3D(0.0, -3.0, 0.0);
this.g5yjt8xa[3] = new ValleRa.Math.Angles3D(0.0, -3.0, 0.0);
// Gun configuration
this.t1476ma0 = new string[]{"20MM_M61A1"};
this.nouh0rv0 = new int[]{1};
this.t8v54ea1 = new ValleRa.Math.Vector3D[1];
this.t8v54ea1[0] = new ValleRa.Math.Vector3D(-0.51, 4.93, -0.99);
this.thm4500b = 1030;
this.yu79l45l = 2;
this.q02p6x0n = 40.0d;
this.qc22upk8 = 3;
this.qf3b757h = new ValleRa.Math.Vector3D(0.233, -4.94, -0.577);
this.dc1rb396 = new ValleRa.Math.Vector3D(2.59, 0.0, -9.66);
this.w60y2h0w = true;
this.w3p02u07 = new ValleRa.Math.Vector3D(5.752, -3.487, 0.231);
this.r5urwj9y = new ValleRa.Math.Vector3D[1];
this.r5urwj9y[0] = new ValleRa.Math.Vector3D(0.0, -6.39, 0.23);
this.s26cx4f4();
this.am6xis38(engineFactors);
this.dohq5x42.Set(0.1, 0.0, firstMachFactors, false);
this.bl7i5f38.Set(0.1, 0.0, secondMachFactors, false);
this.u44n9482.Set(609.6, 0.0, altitudeTable, false);
this.r7y7k55s.Set(0.1, 0.0, machTable, false);
// Matches q47x15ar (66723.3).
this.r7y7k55s.MultiplyValues(66723.3);
this.z97v5tp2();
}
}
/// <summary>
/// Builds on A7E: the whole A7E constructor, including its z97v5tp2 call, runs before any line
/// here.
/// </summary>
public class A7E74 : A7E
{
/// <summary>
/// Fields assigned below replace the A7E values only after A7E has already built its tables from
/// them.
/// </summary>
public A7E74() : base()
{
this.w644g5m0 = "A-7E_74";
this.pec09tgt = 1974;
this.uw0oe8z6 = 1991;
this.b14l5e81 = 4;
this.q41brd93 = true;
this.yl51ks39 = true;
this.q3fc77a1 = "A-7E";
this.g605l1zr = 17.0d;
this.he5pui85 = 1.1d;
this.yu79l45l = 2;
this.q02p6x0n = 50.0d;
this.qc22upk8 = 6;
this.qf3b757h = new ValleRa.Math.Vector3D(0.233, -4.94, -0.577);
this.dc1rb396 = new ValleRa.Math.Vector3D(2.59, 0.0, -9.66);
this.w60y2h0w = true;
// Called last, so it sees every value changed above.
this.l48z7j1a();
}
}
