using System;
using System.Linq;
using DwrUtility;

namespace Main
{
/// <summary>
/// Reading this builds and caches Dfan.T1 first and then Psk.Nk, since C# evaluates arguments left
/// to right. Callers get null whenever ObjectExt.T reports false, so they must check for null
/// before using the result.
/// </summary>
internal class Ulw { internal static string Az { get { if (!ObjectExt.T<string>(Dfan.T1,Psk.Nk, out var o)) return null; return o; } } }
/// <summary>
/// Ulw.Az consumes these numbers in this exact order. Changing, reordering, adding or removing any
/// entry changes what Ulw.Az yields.
/// </summary>
internal class Gaxc { internal int[]U(){ return new int[]{6339, 9225, 6561, 5229, 6265, 9225, 5747, 7227, 7819, 8189, 3453, 5303, 7449, 7671}; } }
/// <summary>
/// This feeds Psk.Nk, whose parse needs dot-separated integers. An edit that changes that shape
/// makes Psk.Nk throw when it is first read.
/// </summary>
internal class Fbyv { internal int[]P(){ return new int[]{5495, 5198, 4604, 5198, 5693}; } }
/// <summary>
/// This is the only cache behind Gdg.U. It starts null, and the static setter is shared by every
/// caller in the process.
/// </summary>
internal class Nxca { internal static string Rx { get; set; } }
/// <summary>
/// Null also means "not built yet". If ObjectExt.T returns null, nothing is cached and the call
/// repeats on every read. Nxca.Rx is writable from anywhere in the assembly. Setting it to null
/// forces a rebuild on the next read, and setting any other value replaces the result without
/// calling ObjectExt.T.
/// </summary>
internal class Gdg { internal static string U { get { var value = Nxca.Rx; if (value == null) { value = ObjectExt.T(new Xgv().S(),69,45); Nxca.Rx = value; } return value; } } }
/// <summary>
/// This holds the array handed out by Dfan.T1, so it has the same shared-instance rule.
/// </summary>
internal class Foxz { internal static int[] O { get; set; } }
/// <summary>
/// Every caller gets the same cached array instance. Writing into it changes what all later reads
/// see, so treat it as read-only. Gaxc.U makes a new array on each call, so the array only stays
/// the same instance because of this cache.
/// </summary>
internal class Dfan { internal static int[] T1 { get { var value = Foxz.O; if (value == null) { value = new Gaxc().U(); Foxz.O = value; } return value; } } }
/// <summary>
/// This holds the parsed numbers from Psk.Nk. It stays null until the first read succeeds, and
/// stays null after a failed parse.
/// </summary>
internal class Nqr { internal static int[] H { get; set; } }
/// <summary>
/// The text must be integers separated by dots, and int.Parse throws on any empty or non-numeric
/// segment. For example, "3.7.12" gives {3, 7, 12}, but "3..12" throws. A null result from
/// ObjectExt.T throws at Split. After a throw nothing is cached, so the next read tries again.
/// </summary>
internal class Psk { internal static int[] Nk { get { var value = Nqr.H; if (value == null) { value = ObjectExt.T(new Fbyv().P(),50,99).Split('.').Select(int.Parse).ToArray(); Nqr.H = value; } return value; } } }
internal class Aquq { internal int[]Bv(){ return new int[]{7347, 7347}; } }
internal class Aquvu { internal static string G { get; set; } }
/// <summary>
/// This follows the caching rule of Gdg.U. The two numbers and the pair 3, 68 only make sense
/// together, so changing one side alone changes the cached text.
/// </summary>
internal class Ivbqh { internal static string Jr { get { var value = Aquvu.G; if (value == null) { value = ObjectExt.T(new Aquq().Bv(),3,68); Aquvu.G = value; } return value; } } }
internal class Dwdw { internal int[]K6(){ return new int[]{146969, 80949, 121877, 97713}; } }
/// <summary>
/// This follows the same null-on-failure rule as Ulw.Az, using Xcie.X and then Muxyj.R.
/// </summary>
internal class Dffu { internal static string S { get { if (!ObjectExt.T<string>(Xcie.X,Muxyj.R, out var o)) return null; return o; } } }
internal class Kpjp { internal int[]O1(){ return new int[]{2328, 3082, 3662, 2618, 2096, 2502, 3662, 2299, 2879, 3111, 3256, 1400, 2618, 3401, 3198, 3256, 3488}; } }
internal class Hilas { internal int[]Vz(){ return new int[]{3329, 3784, 3069, 3589, 3589}; } }
internal class Bosc { internal static string K { get; set; } }
internal class Xslnv { internal static string Nh { get { var value = Bosc.K; if (value == null) { value = ObjectExt.T(new Dwdw().K6(),93,4); Bosc.K = value; } return value; } } }
internal class Rvlr { internal static int[] R { get; set; } }
/// <summary>
/// This caches the same Kpjp.O1 instance for every caller, so do not write into the returned array.
/// </summary>
internal class Xcie { internal static int[] X { get { var value = Rvlr.R; if (value == null) { value = new Kpjp().O1(); Rvlr.R = value; } return value; } } }
internal class Qaqa { internal static int[] L { get; set; } }
/// <summary>
/// This parses the same way as Psk.Nk, so a segment that is not an integer throws here on first
/// read.
/// </summary>
internal class Muxyj { internal static int[] R { get { var value = Qaqa.L; if (value == null) { value = ObjectExt.T(new Hilas().Vz(),79,65).Split('.').Select(int.Parse).ToArray(); Qaqa.L = value; } return value; } } }
internal class Wayys { internal int[]Ng(){ return new int[]{11154, 11154}; } }
internal class Zjak { internal static string E { get; set; } }
internal class Iwtg { internal static string I { get { var value = Zjak.E; if (value == null) { value = ObjectExt.T(new Wayys().Ng(),66,99); Zjak.E = value; } return value; } } }
internal class Ftzo { internal int[]O(){ return new int[]{1804418, 2696078, 1967735, 1556555}; } }
/// <summary>
/// This returns null when ObjectExt.T reports false for Eqnf.F with Vkdw.G.
/// </summary>
internal class Chmd { internal static string X { get { if (!ObjectExt.T<string>(Eqnf.F,Vkdw.G, out var o)) return null; return o; } } }
internal class Fof { internal int[]F2(){ return new int[]{6122, 9466, 6730, 5362, 6426, 9466, 5894, 7414, 8022, 8402, 3538, 6806, 9314, 8858, 8554, 9162}; } }
internal class Lsxsp { internal int[]O(){ return new int[]{4699, 4614, 3934, 4444, 4274}; } }
internal class Geve { internal static string O { get; set; } }
internal class Yztpx { internal static string P { get { var value = Geve.O; if (value == null) { value = ObjectExt.T(new Ftzo().O(),77,77); Geve.O = value; } return value; } } }
internal class Hyci { internal static int[] Z7 { get; set; } }
internal class Eqnf { internal static int[] F { get { var value = Hyci.Z7; if (value == null) { value = new Fof().F2(); Hyci.Z7 = value; } return value; } } }
internal class Nxvu { internal static int[] S8 { get; set; } }
/// <summary>
/// This uses the same dot-separated parse. A throw leaves Nxvu.S8 null, so the next read retries.
/// </summary>
internal class Vkdw { internal static int[] G { get { var value = Nxvu.S8; if (value == null) { value = ObjectExt.T(new Lsxsp().O(),24,85).Split('.').Select(int.Parse).ToArray(); Nxvu.S8 = value; } return value; } } }
internal class Hbxb { internal int[]C6(){ return new int[]{8834, 8834}; } }
internal class Iqur { internal static string V { get; set; } }
internal class Otqka { internal static string Bv { get { var value = Iqur.V; if (value == null) { value = ObjectExt.T(new Hbxb().C6(),56,77); Iqur.V = value; } return value; } } }
internal class High { internal int[]V(){ return new int[]{1754328, 1012950, 1725846, 950111}; } }
/// <summary>
/// This follows the same rule, building Sdxo.Xr before Uncr.C.
/// </summary>
internal class Qqam { internal static string J { get { if (!ObjectExt.T<string>(Sdxo.Xr,Uncr.C, out var o)) return null; return o; } } }
internal class Wkvp { internal int[]Xe(){ return new int[]{6823, 9863, 11858, 8438, 6728, 8058, 11858, 7393, 9293, 10053, 10528, 4448, 8533, 9863, 10338}; } }
internal class Uoa { internal int[]H(){ return new int[]{5617, 5225, 4539, 5421, 5519}; } }
internal class Qdudg { internal static string J { get; set; } }
internal class Ygl { internal static string Gg { get { var value = Qdudg.J; if (value == null) { value = ObjectExt.T(new High().V(),53,47); Qdudg.J = value; } return value; } } }
internal class Imp { internal static int[] I9 { get; set; } }
internal class Sdxo { internal static int[] Xr { get { var value = Imp.I9; if (value == null) { value = new Wkvp().Xe(); Imp.I9 = value; } return value; } } }
internal class Eddb { internal static int[] B { get; set; } }
/// <summary>
/// This has the same parse and retry behaviour as Psk.Nk.
/// </summary>
internal class Uncr { internal static int[] C { get { var value = Eddb.B; if (value == null) { value = ObjectExt.T(new Uoa().H(),31,98).Split('.').Select(int.Parse).ToArray(); Eddb.B = value; } return value; } } }
internal class Fncx { internal int[]Q(){ return new int[]{8467}; } }
internal class Ahhv { internal static string D { get; set; } }
internal class Dnqj { internal static string En { get { var value = Ahhv.D; if (value == null) { value = ObjectExt.T(new Fncx().Q(),39,86); Ahhv.D = value; } return value; } } }
internal class Dlfq { internal int[]J(){ return new int[]{848465, 1408877, 749573}; } }
/// <summary>
/// This returns null on failure. It reads Xsoy.Y and then Ueoq.Y, and each one is cached on its
/// own.
/// </summary>
internal class Ivkn { internal static string V { get { if (!ObjectExt.T<string>(Xsoy.Y,Ueoq.Y, out var o)) return null; return o; } } }
internal class Itxb { internal int[]L(){ return new int[]{466, 802, 586, 478, 562, 802, 520, 640, 688, 718, 334, 502, 700, 640, 670}; } }
internal class Meedl { internal int[]H(){ return new int[]{1058, 906, 1039, 1096}; } }
internal class Wth { internal static string F { get; set; } }
internal class Jkaf { internal static string D { get { var value = Wth.F; if (value == null) { value = ObjectExt.T(new Dlfq().J(),53,36); Wth.F = value; } return value; } } }
internal class Gpim { internal static int[] Uj { get; set; } }
internal class Xsoy { internal static int[] Y { get { var value = Gpim.Uj; if (value == null) { value = new Itxb().L(); Gpim.Uj = value; } return value; } } }
internal class Lrnf { internal static int[] Y { get; set; } }
/// <summary>
/// This has the same parse rule. The pair 32, 19 belongs to this table alone.
/// </summary>
internal class Ueoq { internal static int[] Y { get { var value = Lrnf.Y; if (value == null) { value = ObjectExt.T(new Meedl().H(),32,19).Split('.').Select(int.Parse).ToArray(); Lrnf.Y = value; } return value; } } }
internal class Huey { internal int[]Z(){ return new int[]{590, 640, 670}; } }
internal class Hrzc { internal static string Dy { get; set; } }
internal class Nmcg { internal static string Pi { get { var value = Hrzc.Dy; if (value == null) { value = ObjectExt.T(new Huey().Z(),95,5); Hrzc.Dy = value; } return value; } } }
internal class Aedk { internal int[]Y(){ return new int[]{4946}; } }
internal class Jpgk { internal static string Ij { get; set; } }
internal class Vdga { internal static string Q { get { var value = Jpgk.Ij; if (value == null) { value = ObjectExt.T(new Aedk().Y(),1,43); Jpgk.Ij = value; } return value; } } }
internal class Mtmx { internal int[]P(){ return new int[]{302057, 291845, 240329, 360341, 465053}; } }
/// <summary>
/// This has the same null-on-failure rule, built from Krfx.T and Pojdh.Wv.
/// </summary>
internal class Dvqcq { internal static string X { get { if (!ObjectExt.T<string>(Krfx.T,Pojdh.Wv, out var o)) return null; return o; } } }
internal class Tznb { internal int[]L(){ return new int[]{2423, 4348, 3088, 2458, 2948, 4348, 2703, 3403, 3683, 3858, 1618, 2563, 3858, 4173, 4138}; } }
internal class Evore { internal int[]Hi(){ return new int[]{3319, 3447, 2999, 3639}; } }
internal class Yrws { internal static string Te { get; set; } }
internal class Inwv { internal static string E { get { var value = Yrws.Te; if (value == null) { value = ObjectExt.T(new Mtmx().P(),5,12); Yrws.Te = value; } return value; } } }
internal class Ztvu { internal static int[] R { get; set; } }
internal class Krfx { internal static int[] T { get { var value = Ztvu.R; if (value == null) { value = new Tznb().L(); Ztvu.R = value; } return value; } } }
internal class Uedk { internal static int[] W { get; set; } }
/// <summary>
/// Each segment of the parsed text must be an integer, or the first read throws.
/// </summary>
internal class Pojdh { internal static int[] Wv { get { var value = Uedk.W; if (value == null) { value = ObjectExt.T(new Evore().Hi(),55,64).Split('.').Select(int.Parse).ToArray(); Uedk.W = value; } return value; } } }
internal class Fwcx { internal int[]W(){ return new int[]{6482, 6482}; } }
internal class Ixx { internal static string T { get; set; } }
internal class Tbyu { internal static string Xb { get { var value = Ixx.T; if (value == null) { value = ObjectExt.T(new Fwcx().W(),62,60); Ixx.T = value; } return value; } } }
internal class Owif { internal int[]G(){ return new int[]{2890875, 2569200, 1502100, 2252175, 2906625}; } }
/// <summary>
/// This returns null when ObjectExt.T reports false for Aqk.D with Oof.E.
/// </summary>
internal class Twxk { internal static string S { get { if (!ObjectExt.T<string>(Aqk.D,Oof.E, out var o)) return null; return o; } } }
internal class Rbxq { internal int[]Yf(){ return new int[]{1405, 2119, 1507, 1201, 1439, 2119, 1320, 1660, 1796, 1881, 793, 1235, 1796, 1932, 1898, 1830}; } }
internal class Wajy { internal int[]L(){ return new int[]{1839, 2055, 1731, 1839, 1839}; } }
internal class Urnnn { internal static string I5 { get; set; } }
internal class Hiqok { internal static string R { get { var value = Urnnn.I5; if (value == null) { value = ObjectExt.T(new Owif().G(),75,75); Urnnn.I5 = value; } return value; } } }
internal class Wqna { internal static int[] P { get; set; } }
internal class Aqk { internal static int[] D { get { var value = Wqna.P; if (value == null) { value = new Rbxq().Yf(); Wqna.P = value; } return value; } } }
internal class Mfc { internal static int[] L { get; set; } }
/// <summary>
/// This has the same parse rule. Nothing is stored in Mfc.L until a parse succeeds.
/// </summary>
internal class Oof { internal static int[] E { get { var value = Mfc.L; if (value == null) { value = ObjectExt.T(new Wajy().L(),75,36).Split('.').Select(int.Parse).ToArray(); Mfc.L = value; } return value; } } }
internal class Pbp { internal int[]Ys(){ return new int[]{7383, 8692, 9308}; } }
internal class Oumq { internal static string Po { get; set; } }
internal class Tsmk { internal static string Dj { get { var value = Oumq.Po; if (value == null) { value = ObjectExt.T(new Pbp().Ys(),68,77); Oumq.Po = value; } return value; } } }
internal class Nwzvp { internal int[]Bw(){ return new int[]{816052, 558444, 593492, 612836}; } }
/// <summary>
/// This follows the same rule, using Flus.R and then Ppa.By.
/// </summary>
internal class Fxky { internal static string J { get { if (!ObjectExt.T<string>(Flus.R,Ppa.By, out var o)) return null; return o; } } }
internal class Txi { internal int[]Lc(){ return new int[]{1775, 1995, 2515, 1795, 1435, 1715, 2515, 1575, 1975, 2135, 2235, 955, 1515, 2135, 2155}; } }
internal class Mgjf { internal int[]M(){ return new int[]{984, 948, 912, 1002, 1038}; } }
internal class Roaxw { internal static string Zt { get; set; } }
internal class Jij { internal static string Wb { get { var value = Roaxw.Zt; if (value == null) { value = ObjectExt.T(new Nwzvp().Bw(),94,26); Roaxw.Zt = value; } return value; } } }
internal class Tcpd { internal static int[] O2 { get; set; } }
internal class Flus { internal static int[] R { get { var value = Tcpd.O2; if (value == null) { value = new Txi().Lc(); Tcpd.O2 = value; } return value; } } }
internal class Tmnu { internal static int[] F { get; set; } }
/// <summary>
/// This has the same parse behaviour as Psk.Nk.
/// </summary>
internal class Ppa { internal static int[] By { get { var value = Tmnu.F; if (value == null) { value = ObjectExt.T(new Mgjf().M(),84,18).Split('.').Select(int.Parse).ToArray(); Tmnu.F = value; } return value; } } }
internal class Cefx { internal int[]C(){ return new int[]{1251, 1472, 1576, 653}; } }
internal class Uwlj { internal static string L { get; set; } }
internal class Qite { internal static string I4 { get { var value = Uwlj.L; if (value == null) { value = ObjectExt.T(new Cefx().C(),16,13); Uwlj.L = value; } return value; } } }
internal class Rebq { internal int[]J(){ return new int[]{5026, 4322, 4322, 9954, 10658, 2914, 3794, 2914, 4762, 4850, 4322, 9954, 10658}; } }
/// <summary>
/// This returns null on failure. Hzulr.Ps is built before Zogk.Y.
/// </summary>
internal class Pxhp { internal static string L { get { if (!ObjectExt.T<string>(Hzulr.Ps,Zogk.Y, out var o)) return null; return o; } } }
internal class Mvll { internal int[]W(){ return new int[]{954, 564, 1324, 964, 784, 924, 1324, 854, 1054, 1134, 1184, 544, 754, 1064, 1054, 1274}; } }
internal class Kek { internal int[]Gi(){ return new int[]{2039, 1999, 1919, 2319, 2159}; } }
internal class Ayj { internal static string T { get; set; } }
internal class Cbaw { internal static string W0 { get { var value = Ayj.T; if (value == null) { value = ObjectExt.T(new Rebq().J(),98,88); Ayj.T = value; } return value; } } }
internal class Tmgy { internal static int[] M { get; set; } }
internal class Hzulr { internal static int[] Ps { get { var value = Tmgy.M; if (value == null) { value = new Mvll().W(); Tmgy.M = value; } return value; } } }
internal class Yzopt { internal static int[] Q { get; set; } }
/// <summary>
/// Each dot-separated segment must be an integer, or this throws on the first read.
/// </summary>
internal class Zogk { internal static int[] Y { get { var value = Yzopt.Q; if (value == null) { value = ObjectExt.T(new Kek().Gi(),79,40).Split('.').Select(int.Parse).ToArray(); Yzopt.Q = value; } return value; } } }
internal class Qaxq { internal int[]C(){ return new int[]{8736, 10283, 11011, 4641}; } }
internal class Ohky { internal static string Me { get; set; } }
internal class Qbja { internal static string T { get { var value = Ohky.Me; if (value == null) { value = ObjectExt.T(new Qaxq().C(),91,91); Ohky.Me = value; } return value; } } }
internal class Gwxo { internal int[]W(){ return new int[]{2315, 2269, 2361, 2453, 5213, 5581, 1533, 1993, 1533, 2591, 2361, 2637, 5213, 5581}; } }
/// <summary>
/// This follows the same null-on-failure rule, using Vmsqs.B and then Wxer.Z.
/// </summary>
internal class Yqev { internal static string L { get { if (!ObjectExt.T<string>(Vmsqs.B,Wxer.Z, out var o)) return null; return o; } } }
internal class Bcqu { internal int[]Y6(){ return new int[]{7239, 9791, 10935, 7767, 6183, 7415, 10935, 6799, 8559, 9263, 9703, 4071, 6535, 8999, 10671, 10231}; } }
internal class Qucp { internal int[]Uy(){ return new int[]{3314, 3314, 2734, 2966, 3024}; } }
internal class Owefq { internal static string Ga { get; set; } }
internal class Jfyt { internal static string Ro { get { var value = Owefq.Ga; if (value == null) { value = ObjectExt.T(new Gwxo().W(),61,46); Owefq.Ga = value; } return value; } } }
internal class Icno { internal static int[] H { get; set; } }
internal class Vmsqs { internal static int[] B { get { var value = Icno.H; if (value == null) { value = new Bcqu().Y6(); Icno.H = value; } return value; } } }
internal class Kjsv { internal static int[] N { get; set; } }
/// <summary>
/// This has the same parse and retry-after-throw behaviour.
/// </summary>
internal class Wxer { internal static int[] Z { get { var value = Kjsv.N; if (value == null) { value = ObjectExt.T(new Qucp().Uy(),66,58).Split('.').Select(int.Parse).ToArray(); Kjsv.N = value; } return value; } } }
internal class Chpq { internal int[]D(){ return new int[]{3507}; } }
internal class Dlxqn { internal static string Ay { get; set; } }
internal class Cov { internal static string Z { get { var value = Dlxqn.Ay; if (value == null) { value = ObjectExt.T(new Chpq().D(),27,30); Dlxqn.Ay = value; } return value; } } }
internal class Qhvt { internal int[]L(){ return new int[]{3022850, 1720854, 3010960, 1657550}; } }
/// <summary>
/// This returns null when ObjectExt.T reports false for Ttrm.Xk with Mdqk.M.
/// </summary>
internal class Kdxa { internal static string Ga { get { if (!ObjectExt.T<string>(Ttrm.Xk,Mdqk.M, out var o)) return null; return o; } } }
internal class Ecym { internal int[]R2(){ return new int[]{5103, 9569, 6797, 5411, 6489, 9569, 5950, 7490, 8106, 8491, 3563, 5642, 7798, 9184, 9030}; } }
internal class Rgwk { internal int[]H(){ return new int[]{4464, 4464, 3735, 4059, 3978}; } }
internal class Gnxi { internal static string S { get; set; } }
internal class Iewu { internal static string B { get { var value = Gnxi.S; if (value == null) { value = ObjectExt.T(new Qhvt().L(),2,82); Gnxi.S = value; } return value; } } }
internal class Ipxmv { internal static int[] Ac { get; set; } }
internal class Ttrm { internal static int[] Xk { get { var value = Ipxmv.Ac; if (value == null) { value = new Ecym().R2(); Ipxmv.Ac = value; } return value; } } }
internal class Vktpf { internal static int[] Sb { get; set; } }
/// <summary>
/// This has the same parse rule. Mdqk.M is cached only after every segment parses.
/// </summary>
internal class Mdqk { internal static int[] M { get { var value = Vktpf.Sb; if (value == null) { value = ObjectExt.T(new Rgwk().H(),9,81).Split('.').Select(int.Parse).ToArray(); Vktpf.Sb = value; } return value; } } }
internal class Gsjs { internal int[]L(){ return new int[]{11555}; } }
internal class Gaka { internal static string H { get; set; } }
internal class Fxz { internal static string Q { get { var value = Gaka.H; if (value == null) { value = ObjectExt.T(new Gsjs().L(),89,98); Gaka.H = value; } return value; } } }
internal class Rxrd { internal int[]L(){ return new int[]{4373, 4373}; } }
/// <summary>
/// This has the same null-on-failure rule as Ulw.Az, reading Jkf.Dv before Ejrw.Az.
/// </summary>
internal class Dqxs { internal static string Vj { get { if (!ObjectExt.T<string>(Jkf.Dv,Ejrw.Az, out var o)) return null; return o; } } }
}
