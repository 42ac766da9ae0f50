/*
 * Holds fixed integer tables and turns them into lazily cached static values through one pattern
 * repeated many times. Each provider class returns a new int array from a literal. A paired
 * accessor property reads a static slot on a separate holder class; when that slot is null, it
 * builds the value from the provider, stores it and returns it. String values come from the T
 * extension called on an array with two integer arguments, and some of those strings are split on
 * '.' and parsed into int arrays. Try-style properties pass one cached table and one parsed array
 * to a T overload that reports success through a bool and hands back a string through an out
 * parameter, and their results are not cached.
 */
using System.Linq;

using DwrUtility;
using Main;

namespace Main
{
    internal class Qmqs
    {
        /// <summary>
        /// When Fhkx.T is null, the property fills it from Pqis.V() passed through T(14, 9), split
        /// on '.' with every piece parsed by int.Parse. A piece that is empty or not an integer
        /// makes int.Parse throw FormatException. The assignment never runs in that case, so Fhkx.T
        /// stays null and the next read tries again.
        /// </summary>
        internal static int[] S6 { get { return (Fhkx.T ?? (Fhkx.T = new Pqis().V().T(14, 9).Split('.').Select(int.Parse).ToArray())); } }
    }

    internal class Gqnl
    {
        /// <summary>
        /// Returns a new array from the literal on each call, so a caller that edits the result
        /// does not change later calls. Only the string derived from it is cached, in Paky.Q.
        /// </summary>
        internal int[] M()
        {
            return new int[] { 661375, 991450, 1042156, 1097776 };
        }
    }

    internal class Paky
    {
        /// <summary>
        /// Backing slot for Gijy.Q3, where null means not yet computed. The internal setter lets
        /// code in the assembly overwrite or reset it, and a reset makes the next Q3 read rebuild
        /// the value.
        /// </summary>
        internal static string Q { get; set; }
    }

    internal class Gijy
    {
        /// <summary>
        /// The ?? returns the stored string when present. Otherwise the assignment runs T(37, 27)
        /// on the four-element array, stores the result and yields it. If T returns null, nothing
        /// sticks and each later read repeats the call.
        /// </summary>
        internal static string Q3 { get { return Paky.Q ?? (Paky.Q = new Gqnl().M().T(37, 27)); } }
    }

    internal class Tdxn
    {
        internal int[] J()
        {
            // Single-element input; the same two-argument T call is applied to one-element arrays
            // here and in Woog, Sxpk, Sun and several later providers.
            return new int[] { 7767 };
        }
    }

    internal class Zyss
    {
        internal static string D { get; set; }
    }

    internal class Ongo
    {
        /// <summary>
        /// First read computes T(63, 72) over Tdxn's one-element array and keeps it in Zyss.D;
        /// later reads return the stored string.
        /// </summary>
        internal static string Ql { get { return Zyss.D ?? (Zyss.D = new Tdxn().J().T(63, 72)); } }
    }

    internal class Tlua
    {
        internal int[] Wr()
        {
            return new int[] { 1709057, 1430954, 1729406, 2174120, 1454039, 1272266, 1273178 };
        }
    }

    internal class Tewqg
    {
        internal static string J { get; set; }
    }

    internal class Temgi
    {
        /// <summary>
        /// Same lazy fill as Gijy.Q3, here over a seven-element array with T(26, 57), stored in
        /// Tewqg.J.
        /// </summary>
        internal static string R { get { return Tewqg.J ?? (Tewqg.J = new Tlua().Wr().T(26, 57)); } }
    }

    internal class Woog
    {
        internal int[] Tb()
        {
            return new int[] { 6000 };
        }
    }

    internal class Fwfq
    {
        internal static string N { get; set; }
    }

    internal class Qmdb
    {
        /// <summary>
        /// Woog and Sxpk each give a one-element array, but each uses its own T arguments and its
        /// own holder slot, so the two results are cached independently.
        /// </summary>
        internal static string Qr { get { return Fwfq.N ?? (Fwfq.N = new Woog().Tb().T(26, 58)); } }
    }

    internal class Sxpk
    {
        internal int[] J()
        {
            return new int[] { 6008 };
        }
    }

    internal class Lvgu
    {
        internal static string S3 { get; set; }
    }

    internal class Kokn
    {
        internal static string A { get { return Lvgu.S3 ?? (Lvgu.S3 = new Sxpk().J().T(80, 57)); } }
    }

    internal class Sun
    {
        internal int[] Vb()
        {
            return new int[] { 477 };
        }
    }

    internal class Dpwr
    {
        internal static string X { get; set; }
    }

    internal class Gjaq
    {
        /// <summary>
        /// T(57, 4) runs once on Sun's one-element array unless Dpwr.X is later reset to null.
        /// </summary>
        internal static string Ng { get { return Dpwr.X ?? (Dpwr.X = new Sun().Vb().T(57, 4)); } }
    }

    internal class Mvkl
    {
        internal int[] K()
        {
            return new int[] { 2971 };
        }
    }

    internal class Wxol
    {
        /// <summary>
        /// Combines two cached arrays: Zqdi.G supplies Ctup's sixteen-element table, and Melv.F
        /// supplies integers parsed from a dotted string. T writes a string to Tv_ and returns a
        /// bool; on true that string is returned, on false the property yields null. Nothing is
        /// stored, so each read of Tv runs T again, though both inputs are built only once.
        /// Arguments are evaluated left to right, so G is filled before F is parsed.
        /// </summary>
        internal static string Tv { get { string Tv_; return Zqdi.G.T(Melv.F, out Tv_) ? Tv_ : null; } }
    }

    internal class Ctup
    {
        internal int[] Vu()
        {
            // Passed unchanged as the first operand of the try-style T call through Zqdi.G,
            // without first going through the two-argument T.
            return new int[] { 3467, 2612, 5627, 4007, 3197, 3827, 5627, 3512, 4412, 4772, 4997, 2117, 3962, 5087, 4502, 5357 };
        }
    }

    internal class Reja
    {
        internal int[] D()
        {
            return new int[] { 4963, 5057, 4399, 4963, 5245 };
        }
    }

    internal class Nwtz
    {
        internal static string J { get; set; }
    }

    internal class Wpcv
    {
        /// <summary>
        /// Wpcv.L9 follows the plain string pattern with T(46, 65) over Mvkl's single value.
        /// </summary>
        internal static string L9 { get { return Nwtz.J ?? (Nwtz.J = new Mvkl().K().T(46, 65)); } }
    }

    internal class Uxls
    {
        /// <summary>
        /// Holds the same array instance that Zqdi.G returns, so an element written through G
        /// changes what later reads and Wxol.Tv see.
        /// </summary>
        internal static int[] Hu { get; set; }
    }

    internal class Zqdi
    {
        internal static int[] G { get { return Uxls.Hu ?? (Uxls.Hu = new Ctup().Vu()); } }
    }

    internal class Yfrm
    {
        internal static int[] V { get; set; }
    }

    internal class Melv
    {
        /// <summary>
        /// Reja's five values go through T(75, 94). The string is split at each '.' and each
        /// segment parsed, so a string such as "3.14" would give {3, 14}. A leading, trailing or
        /// doubled dot yields an empty segment, and int.Parse then throws.
        /// </summary>
        internal static int[] F { get { return Yfrm.V ?? (Yfrm.V = new Reja().D().T(75, 94).Split('.').Select(int.Parse).ToArray()); } }
    }

    internal class Bha
    {
        internal int[] Fv()
        {
            return new int[] { 244 };
        }
    }

    internal class Hgxs
    {
        internal static string Pw { get; set; }
    }

    internal class Cvgy
    {
        /// <summary>
        /// Cvgy.Y lazily stores T(32, 2) of Bha's one-element array in Hgxs.Pw.
        /// </summary>
        internal static string Y { get { return Hgxs.Pw ?? (Hgxs.Pw = new Bha().Fv().T(32, 2)); } }
    }

    internal class Eahs
    {
        internal int[] E()
        {
            return new int[] { 1616605, 2423455, 2547403, 2683363 };
        }
    }

    internal class Gmsb
    {
        internal static string Nr { get; set; }
    }

    internal class Uwoqz
    {
        /// <summary>
        /// Uwoqz.F is filled from Eahs's four values with T(1, 66) and cached in Gmsb.Nr.
        /// </summary>
        internal static string F { get { return Gmsb.Nr ?? (Gmsb.Nr = new Eahs().E().T(1, 66)); } }
    }

    internal class Cqfr
    {
        internal int[] Cu()
        {
            return new int[] { 741 };
        }
    }

    internal class Bbhd
    {
        internal static string F3 { get; set; }
    }

    internal class Vitwz
    {
        internal static string To { get { return Bbhd.F3 ?? (Bbhd.F3 = new Cqfr().Cu().T(41, 7)); } }
    }

    internal class Khwol
    {
        internal int[] L9()
        {
            return new int[] { 389151, 367823, 479759, 401695 };
        }
    }

    internal class Xkbg
    {
        /// <summary>
        /// Same shape as Wxol.Tv: Oal.Hv gives Ojhw's fifteen values, Uwya.Q gives the parsed
        /// array, and null is returned whenever T reports false.
        /// </summary>
        internal static string S4 { get { string S4_; return Oal.Hv.T(Uwya.Q, out S4_) ? S4_ : null; } }
    }

    internal class Ojhw
    {
        internal int[] G()
        {
            return new int[] { 4246, 5974, 4246, 3382, 4054, 5974, 3718, 4678, 5062, 5302, 2230, 3334, 5110, 5638, 5062 };
        }
    }

    internal class Pncl
    {
        internal int[] A8()
        {
            return new int[] { 547, 583, 493, 529, 529 };
        }
    }

    internal class Iumo
    {
        internal static string R { get; set; }
    }

    internal class Ejui
    {
        internal static string X { get { return Iumo.R ?? (Iumo.R = new Khwol().L9().T(31, 16)); } }
    }

    internal class Ggpy
    {
        internal static int[] Yv { get; set; }
    }

    internal class Oal
    {
        /// <summary>
        /// The raw table is cached as is, without a T call, in Ggpy.Yv.
        /// </summary>
        internal static int[] Hv { get { return Ggpy.Yv ?? (Ggpy.Yv = new Ojhw().G()); } }
    }

    internal class Clcfz
    {
        internal static int[] Q { get; set; }
    }

    internal class Uwya
    {
        /// <summary>
        /// Because Xkbg.S4 reads Oal.Hv before Uwya.Q, Hv is already cached even if parsing Q then
        /// throws; Q remains null and is retried on the next read.
        /// </summary>
        internal static int[] Q { get { return Clcfz.Q ?? (Clcfz.Q = new Pncl().A8().T(79, 9).Split('.').Select(int.Parse).ToArray()); } }
    }

    internal class Rxyh
    {
        internal int[] A()
        {
            return new int[] { 3354 };
        }
    }

    internal class Qoeit
    {
        internal static string Z { get; set; }
    }

    internal class Wjag
    {
        /// <summary>
        /// Wjag.L3 lazily stores T(21, 33) of Rxyh's single value in Qoeit.Z.
        /// </summary>
        internal static string L3 { get { return Qoeit.Z ?? (Qoeit.Z = new Rxyh().A().T(21, 33)); } }
    }

    internal class Kzkr
    {
        internal int[] Un()
        {
            return new int[] { 1483596, 1402283, 1980563, 1614319 };
        }
    }

    internal class Vqqs
    {
        /// <summary>
        /// Pairs Ctyfe.Ww, Dcmc's seventeen values, with Cmww.Zx in the try-style T call, and
        /// yields null on failure; the result is computed afresh on each read.
        /// </summary>
        internal static string I3 { get { string I3_; return Ctyfe.Ww.T(Cmww.Zx, out I3_) ? I3_ : null; } }
    }

    internal class Dcmc
    {
        internal int[] Q()
        {
            return new int[] { 7158, 11623, 11813, 8393, 6683, 8013, 11813, 7348, 9248, 10008, 10483, 4403, 8393, 11243, 10388, 11148, 10578 };
        }
    }

    internal class Mpic
    {
        internal int[] B1()
        {
            return new int[] { 4245, 3953, 3442, 3807, 3807 };
        }
    }

    internal class Tzym
    {
        internal static string G { get; set; }
    }

    internal class Xvmuo
    {
        /// <summary>
        /// Kzkr's four values go through T(76, 61), and the result is kept in Tzym.G.
        /// </summary>
        internal static string Kz { get { return Tzym.G ?? (Tzym.G = new Kzkr().Un().T(76, 61)); } }
    }

    internal class Jjzw
    {
        internal static int[] P { get; set; }
    }

    internal class Ctyfe
    {
        /// <summary>
        /// Stores the provider's array directly, so Jjzw.P and every caller of Ww share one
        /// instance.
        /// </summary>
        internal static int[] Ww { get { return Jjzw.P ?? (Jjzw.P = new Dcmc().Q()); } }
    }

    internal class Zxpx
    {
        internal static int[] Ke { get; set; }
    }

    internal class Cmww
    {
        /// <summary>
        /// Mpic's five values pass through T(84, 73) before the split and int.Parse steps; a
        /// malformed segment throws and leaves Zxpx.Ke null.
        /// </summary>
        internal static int[] Zx { get { return Zxpx.Ke ?? (Zxpx.Ke = new Mpic().B1().T(84, 73).Split('.').Select(int.Parse).ToArray()); } }
    }

    internal class Fimxz
    {
        internal int[] K()
        {
            return new int[] { 1772 };
        }
    }

    internal class Pzjk
    {
        internal static string Nk { get; set; }
    }

    internal class Nnom
    {
        /// <summary>
        /// Nnom.D caches T(8, 18) of Fimxz's single value in Pzjk.Nk.
        /// </summary>
        internal static string D { get { return Pzjk.Nk ?? (Pzjk.Nk = new Fimxz().K().T(8, 18)); } }
    }

    internal class Wbmg
    {
        internal int[] X6()
        {
            return new int[] { 3455059, 1958767, 3063831, 2099673 };
        }
    }

    internal class Wqjk
    {
        /// <summary>
        /// Try-style read over Hhk.C, Xnel's sixteen values, and Uiyyf.Xk, which is parsed from
        /// Ahri's three values with T(83, 73).
        /// </summary>
        internal static string G { get { string G_; return Hhk.C.T(Uiyyf.Xk, out G_) ? G_ : null; } }
    }

    internal class Xnel
    {
        internal int[] C4()
        {
            return new int[] { 266, 152, 377, 269, 215, 257, 377, 236, 296, 320, 335, 143, 227, 356, 311, 353 };
        }
    }

    internal class Ahri
    {
        internal int[] Y()
        {
            return new int[] { 3806, 3441, 3952 };
        }
    }

    internal class Jgld
    {
        internal static string Fm { get; set; }
    }

    internal class Juft
    {
        /// <summary>
        /// Juft.W1 takes Wbmg's four values through T(89, 94) and keeps the string in Jgld.Fm.
        /// </summary>
        internal static string W1 { get { return Jgld.Fm ?? (Jgld.Fm = new Wbmg().X6().T(89, 94)); } }
    }

    internal class Kczb
    {
        internal static int[] P9 { get; set; }
    }

    internal class Hhk
    {
        internal static int[] C { get { return Kczb.P9 ?? (Kczb.P9 = new Xnel().C4()); } }
    }

    internal class Rojo
    {
        internal static int[] Lv { get; set; }
    }

    internal class Uiyyf
    {
        internal static int[] Xk { get { return Rojo.Lv ?? (Rojo.Lv = new Ahri().Y().T(83, 73).Split('.').Select(int.Parse).ToArray()); } }
    }

    internal class Cqyt
    {
        internal int[] B()
        {
            return new int[] { 2727 };
        }
    }

    internal class Zjko
    {
        internal static string Ht { get; set; }
    }

    internal class Kuva
    {
        /// <summary>
        /// Kuva.H caches T(54, 27) of Cqyt's one-element array in Zjko.Ht.
        /// </summary>
        internal static string H { get { return Zjko.Ht ?? (Zjko.Ht = new Cqyt().B().T(54, 27)); } }
    }

    internal class Uirse
    {
        internal int[] Q()
        {
            return new int[] { 2596, 4252, 3928 };
        }
    }

    internal class Wdsp
    {
        internal static string Y { get; set; }
    }

    internal class Sarq
    {
        /// <summary>
        /// Uirse's three values go through T(40, 36) and are kept as a string, with no split or
        /// parse step.
        /// </summary>
        internal static string Wr { get { return Wdsp.Y ?? (Wdsp.Y = new Uirse().Q().T(40, 36)); } }
    }

    internal class Mlfn
    {
        internal int[] I4()
        {
            return new int[] { 1492 };
        }
    }

    internal class Ydxf
    {
        internal static string Dm { get; set; }
    }

    internal class Lkwl
    {
        /// <summary>
        /// Lkwl.J2 follows the same one-element pattern with T(37, 15), stored in Ydxf.Dm.
        /// </summary>
        internal static string J2 { get { return Ydxf.Dm ?? (Ydxf.Dm = new Mlfn().I4().T(37, 15)); } }
    }

    internal class Bkxf
    {
        internal int[] Xf()
        {
            return new int[] { 1941958, 1631118, 2023962, 2402670, 1797102, 1870746, 1561046 };
        }
    }

    internal class Rhtov
    {
        /// <summary>
        /// Try-style read over Kvus.G, Pvan's fifteen values, and Vvx.H; it returns null when T
        /// reports false and recomputes on each access.
        /// </summary>
        internal static string E { get { string E_; return Kvus.G.T(Vvx.H, out E_) ? E_ : null; } }
    }

    internal class Pvan
    {
        internal int[] F()
        {
            return new int[] { 967, 1495, 1063, 847, 1015, 1495, 931, 1171, 1267, 1327, 559, 811, 1291, 1231, 1183 };
        }
    }

    internal class Vcri
    {
        /// <summary>
        /// A method named T on this class, separate from the T extension. In Vvx.H the first T() is
        /// this instance method and the second T(77, 31) is the extension applied to its int[]
        /// result.
        /// </summary>
        internal int[] T()
        {
            return new int[] { 1596, 1627, 1503, 1782 };
        }
    }

    internal class Yoca
    {
        internal static string Dm { get; set; }
    }

    internal class Ckfb
    {
        /// <summary>
        /// Ckfb.P caches T(6, 76) of Bkxf's seven values in Yoca.Dm.
        /// </summary>
        internal static string P { get { return Yoca.Dm ?? (Yoca.Dm = new Bkxf().Xf().T(6, 76)); } }
    }

    internal class Off
    {
        internal static int[] Ld { get; set; }
    }

    internal class Kvus
    {
        internal static int[] G { get { return Off.Ld ?? (Off.Ld = new Pvan().F()); } }
    }

    internal class Qjq
    {
        internal static int[] K { get; set; }
    }

    internal class Vvx
    {
        /// <summary>
        /// Turns Vcri's four values into a dotted string and parses each piece; the array is stored
        /// in Qjq.K only if every piece parses.
        /// </summary>
        internal static int[] H { get { return Qjq.K ?? (Qjq.K = new Vcri().T().T(77, 31).Split('.').Select(int.Parse).ToArray()); } }
    }

    internal class Lcj
    {
        internal int[] Y()
        {
            return new int[] { 5530 };
        }
    }

    internal class Dduu
    {
        internal static string Pq { get; set; }
    }

    internal class Mym
    {
        /// <summary>
        /// Mym.I stores T(58, 48) of Lcj's single value in Dduu.Pq.
        /// </summary>
        internal static string I { get { return Dduu.Pq ?? (Dduu.Pq = new Lcj().Y().T(58, 48)); } }
    }

    internal class Imry
    {
        internal int[] X8()
        {
            return new int[] { 3199 };
        }
    }

    internal class Xdql
    {
        internal static string Q { get; set; }
    }

    internal class Kiec
    {
        /// <summary>
        /// Kiec.U6 stores T(94, 27) of Imry's single value in Xdql.Q.
        /// </summary>
        internal static string U6 { get { return Xdql.Q ?? (Xdql.Q = new Imry().X8().T(94, 27)); } }
    }

    internal class Iuno
    {
        internal int[] Q()
        {
            return new int[] { 1277739, 1041889, 1075939, 1625639 };
        }
    }

    internal class Nwgpf
    {
        /// <summary>
        /// Try-style read over Aebk.Ku, Cxw's fifteen values, and Qpxq.To, parsed from Fgor's five
        /// values with T(94, 50).
        /// </summary>
        internal static string G { get { string G_; return Aebk.Ku.T(Qpxq.To, out G_) ? G_ : null; } }
    }

    internal class Cxw
    {
        internal int[] Rn()
        {
            return new int[] { 5451, 7908, 5640, 4506, 5388, 7908, 4947, 6207, 6711, 7026, 2994, 4632, 6963, 6522, 6648 };
        }
    }

    internal class Fgor
    {
        internal int[] M()
        {
            return new int[] { 2794, 2644, 2394, 2944, 2794 };
        }
    }

    internal class Wzmxx
    {
        internal static string V { get; set; }
    }

    internal class Hmfh
    {
        /// <summary>
        /// Hmfh.U caches T(39, 50) of Iuno's four values in Wzmxx.V.
        /// </summary>
        internal static string U { get { return Wzmxx.V ?? (Wzmxx.V = new Iuno().Q().T(39, 50)); } }
    }

    internal class Jxxn
    {
        internal static int[] I { get; set; }
    }

    internal class Aebk
    {
        internal static int[] Ku { get { return Jxxn.I ?? (Jxxn.I = new Cxw().Rn()); } }
    }

    internal class Mcbi
    {
        internal static int[] S { get; set; }
    }

    internal class Qpxq
    {
        internal static int[] To { get { return Mcbi.S ?? (Mcbi.S = new Fgor().M().T(94, 50).Split('.').Select(int.Parse).ToArray()); } }
    }

    internal class Vba
    {
        internal int[] K7()
        {
            return new int[] { 10451 };
        }
    }

    internal class Qktw
    {
        internal static string K0 { get; set; }
    }

    internal class Bbqko
    {
        /// <summary>
        /// Bbqko.L and Ildb.L share a property name but read different holder slots, Qktw.K0 and
        /// Xmn.Hx, built from different providers.
        /// </summary>
        internal static string L { get { return Qktw.K0 ?? (Qktw.K0 = new Vba().K7().T(11, 90)); } }
    }

    internal class Axifp
    {
        internal int[] J7()
        {
            return new int[] { 3357 };
        }
    }

    internal class Xmn
    {
        internal static string Hx { get; set; }
    }

    internal class Ildb
    {
        internal static string L { get { return Xmn.Hx ?? (Xmn.Hx = new Axifp().J7().T(81, 28)); } }
    }

    internal class Wvyk
    {
        internal int[] H()
        {
            return new int[] { 460039, 375133, 379309, 585283 };
        }
    }

    internal class Osud
    {
        /// <summary>
        /// Try-style read over Kwrp.Oh, Emnb's sixteen values, and Phap.W, parsed from Czxv's five
        /// values with T(34, 24).
        /// </summary>
        internal static string J { get { string J_; return Kwrp.Oh.T(Phap.W, out J_) ? J_ : null; } }
    }

    internal class Emnb
    {
        internal int[] K()
        {
            return new int[] { 1523, 1105, 2454, 1770, 1428, 1694, 2454, 1561, 1941, 2093, 2188, 972, 1504, 2207, 2397, 2112 };
        }
    }

    internal class Czxv
    {
        internal int[] M()
        {
            return new int[] { 1210, 1402, 1138, 1402, 1378 };
        }
    }

    internal class Rnfg
    {
        internal static string A { get; set; }
    }

    internal class Joyj
    {
        /// <summary>
        /// Joyj.K5 caches T(67, 18) of Wvyk's four values in Rnfg.A.
        /// </summary>
        internal static string K5 { get { return Rnfg.A ?? (Rnfg.A = new Wvyk().H().T(67, 18)); } }
    }

    internal class Rsutt
    {
        internal static int[] V2 { get; set; }
    }

    internal class Kwrp
    {
        internal static int[] Oh { get { return Rsutt.V2 ?? (Rsutt.V2 = new Emnb().K()); } }
    }

    internal class Cgqf
    {
        internal static int[] I { get; set; }
    }

    internal class Phap
    {
        internal static int[] W { get { return Cgqf.I ?? (Cgqf.I = new Czxv().M().T(34, 24).Split('.').Select(int.Parse).ToArray()); } }
    }

    internal class Ytwr
    {
        internal int[] Kj()
        {
            return new int[] { 8353 };
        }
    }

    internal class Vqjv
    {
        internal static string M5 { get; set; }
    }

    internal class Idge
    {
        /// <summary>
        /// Idge.Cm stores T(65, 74) of Ytwr's single value in Vqjv.M5.
        /// </summary>
        internal static string Cm { get { return Vqjv.M5 ?? (Vqjv.M5 = new Ytwr().Kj().T(65, 74)); } }
    }

    internal class Ylad
    {
        internal int[] A()
        {
            return new int[] { 4372 };
        }
    }

    internal class Byjy
    {
        internal static string Of { get; set; }
    }

    internal class Tbeo
    {
        /// <summary>
        /// Tbeo.L stores T(78, 38) of Ylad's single value in Byjy.Of.
        /// </summary>
        internal static string L { get { return Byjy.Of ?? (Byjy.Of = new Ylad().A().T(78, 38)); } }
    }

    internal class Olf
    {
        internal int[] Su()
        {
            return new int[] { 133220, 158135, 118295, 123140 };
        }
    }

    internal class Pnni
    {
        /// <summary>
        /// Try-style read over Jnm.Jj, Gcqtj's sixteen values, and Dbzw.Ap; null on failure, not
        /// cached.
        /// </summary>
        internal static string Qd { get { string Qd_; return Jnm.Jj.T(Dbzw.Ap, out Qd_) ? Qd_ : null; } }
    }

    internal class Gcqtj
    {
        internal int[] My()
        {
            return new int[] { 5213, 7257, 9082, 6454, 5140, 6162, 9082, 5651, 7111, 7695, 8060, 3388, 5359, 8279, 8206, 8863 };
        }
    }

    internal class Fxjh
    {
        internal int[] Lf()
        {
            return new int[] { 102, 98, 93, 98, 95 };
        }
    }

    internal class Gtmk
    {
        internal static string Go { get; set; }
    }

    internal class Iqpy
    {
        internal static string Gc { get { return Gtmk.Go ?? (Gtmk.Go = new Olf().Su().T(65, 5)); } }
    }

    internal class Ciov
    {
        internal static int[] Wm { get; set; }
    }

    internal class Jnm
    {
        internal static int[] Jj { get { return Ciov.Wm ?? (Ciov.Wm = new Gcqtj().My()); } }
    }

    internal class Akf
    {
        internal static int[] O8 { get; set; }
    }

    internal class Dbzw
    {
        /// <summary>
        /// Fxjh's five values pass through T(47, 1), then the split and int.Parse steps; the parsed
        /// array lands in Akf.O8 only on success.
        /// </summary>
        internal static int[] Ap { get { return Akf.O8 ?? (Akf.O8 = new Fxjh().Lf().T(47, 1).Split('.').Select(int.Parse).ToArray()); } }
    }

    internal class Ntyi
    {
        internal int[] Z()
        {
            return new int[] { 6886 };
        }
    }

    internal class Gor
    {
        internal static string E { get; set; }
    }

    internal class Htv
    {
        /// <summary>
        /// Htv.N caches T(66, 62) of Ntyi's single value in Gor.E.
        /// </summary>
        internal static string N { get { return Gor.E ?? (Gor.E = new Ntyi().Z().T(66, 62)); } }
    }

    internal class Tpa
    {
        internal int[] Q()
        {
            return new int[] { 2402167, 1958769, 2508387, 2287581, 2963535, 2020621 };
        }
    }

    internal class Oemii
    {
        /// <summary>
        /// Try-style read over Epcip.P, Ktxw's sixteen values, and Frcc.L as the second operand.
        /// </summary>
        internal static string S8 { get { string S8_; return Epcip.P.T(Frcc.L, out S8_) ? S8_ : null; } }
    }

    internal class Ktxw
    {
        internal int[] Ai()
        {
            return new int[] { 6083, 3470, 8361, 5949, 4743, 5681, 8361, 5212, 6552, 7088, 7423, 3135, 5145, 8227, 7155, 7691 };
        }
    }

    internal class Vcox
    {
        internal int[] Y()
        {
            return new int[] { 2768, 2818, 2368, 2718, 2618 };
        }
    }

    internal class Eoaf
    {
        internal static string Q { get; set; }
    }

    internal class Lzjr
    {
        /// <summary>
        /// Tpa's six values go through T(91, 94), and the string is kept in Eoaf.Q.
        /// </summary>
        internal static string Z3 { get { return Eoaf.Q ?? (Eoaf.Q = new Tpa().Q().T(91, 94)); } }
    }

    internal class Fpsfk
    {
        internal static int[] O { get; set; }
    }

    internal class Epcip
    {
        /// <summary>
        /// The raw table is cached as is in Fpsfk.O and shared with every caller of P.
        /// </summary>
        internal static int[] P { get { return Fpsfk.O ?? (Fpsfk.O = new Ktxw().Ai()); } }
    }

    internal class Uacc
    {
        /// <summary>
        /// An int[] slot shaped like the other holders; it starts null.
        /// </summary>
        internal static int[] E { get; set; }
    }
}
