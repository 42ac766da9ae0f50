using DwrUtility;
using System.Linq;

namespace Main
{
    /// <summary>
    /// Hqjr.Tu caches in Zacuj.C. Anything that clears that field makes the next read decode again.
    /// </summary>
    class Hqjr
    {
        internal static string Tu
        {
            get
            {
                // A null field means "not decoded yet". If T itself produced null, nothing would
                // be remembered and every read would decode again.
                if (Zacuj.C == null)
                    Zacuj.C = ( ( new Gcgw().B() ).T(66, 86));
                return Zacuj.C;
            }
        }
    }

    class Wxez
    {
        /// <summary>
        /// This is storage only, with a setter open to the whole assembly. Setting it back to null
        /// makes the next read of Xtfa.G fetch a new array.
        /// </summary>
        internal static int[] W { get; set; }
    }

    class Xtfa
    {
        internal static int[] G
        {
            get
            {
                // The array from Zqqs.Cu is stored as is. Every reader of G then shares that one
                // instance.
                if (Wxez.W == null)
                    Wxez.W = ( new Zqqs().Cu() );
                return Wxez.W;
            }
        }
    }

    class Uqag
    {
        internal static int[] G { get; set; }
    }

    class Xpug
    {
        internal static int[] F
        {
            get
            {
                if (Uqag.G == null)
                    Uqag.G = (  (new Skhl().Dk()).T(82, 1).Split('.').Select(int.Parse).ToArray());
                return Uqag.G;
            }
        }
    }

    class Zik
    {
        /// <summary>
        /// Each call builds a new array. Only the result that Bbqc.P decodes and caches outlives
        /// the call.
        /// </summary>
        internal int[] D() => new[] {2757,3308,3366};
    }

    class Egqj
    {
        internal static string W2 { get; set; }
    }

    class Bbqc
    {
        internal static string P
        {
            get
            {
                // Egqj.W2 holds the decoded text after the first read. Later reads skip the
                // decode.
                if (Egqj.W2 == null)
                    Egqj.W2 = (new Zik().D()).T(2, 29);
                return Egqj.W2;
            }
        }
    }

    class Rntn
    {
        internal int[] C4() => new[] {1399001,1789901,1629701,1116851};
    }

    class Ulm
    {
        internal static string Jv
        {
            get
            {
                // This value is never cached. The two-argument T runs on every read of Jv, and
                // only its inputs Tpql.Q and Nzrd.A are kept. When T returns false the getter
                // returns null, never the out value. C# evaluates arguments left to right, so
                // Tpql.Q is loaded before Nzrd.A.
                if (!Tpql.Q.T(Nzrd.A, out string m_project_code))
                    return null;
                return m_project_code;
            }
        }
    }

    class Lyqn
    {
        internal int[] O() => new[]  {2247,1719,4095,2907,2313,2775,4095,2544,3204,3468,3633,1521,2577,3666,3303,3699};
    }

    class Htb
    {
        internal int[] Y() => new[] {2069,2069,1869,2069};
    }

    class Eabv
    {
        internal static string K { get; set; }
    }

    class Nodp
    {
        internal static string D4
        {
            get
            {
                // Eabv.K is filled once from a new Rntn array. The array itself is not kept.
                if (Eabv.K == null)
                    Eabv.K = ( new Rntn().C4() ).T(51, 50);
                return Eabv.K;
            }
        }
    }

    class Xcati
    {
        internal static int[] Vn { get; set; }
    }

    class Tpql
    {
        internal static int[] Q
        {
            get
            {
                // Every reader gets this same array instance, so writing into it changes every
                // later decode that uses Tpql.Q.
                if (Xcati.Vn == null)
                    Xcati.Vn = new Lyqn().O();
                return Xcati.Vn;
            }
        }
    }

    class Aunq
    {
        internal static int[] Kb { get; set; }
    }

    class Nzrd
    {
        internal static int[] A
        {
            get
            {
                // Each piece between dots goes through int.Parse. An empty piece (from a leading,
                // trailing or doubled dot) or non-digit text throws FormatException, and a number
                // outside the int range throws OverflowException. Either exception leaves the
                // getter before the assignment, so Aunq.Kb stays null and the next read decodes
                // again.
                if (Aunq.Kb == null)
                    Aunq.Kb =  (new Htb().Y()).T(29, 40).Split('.').Select(int.Parse)
                        .ToArray();
                return Aunq.Kb;
            }
        }
    }

    class Vic
    {
        internal int[] L() => new[] {704,704};
    }

    class Ljh
    {
        internal static string S { get; set; }
    }

    class Tkkb
    {
        internal static string O
        {
            get
            {
                if (Ljh.S == null)
                    Ljh.S = (new Vic().L()).T(44, 6);
                return Ljh.S;
            }
        }
    }

    class Oddu
    {
        internal int[] L() => new[] {8173,8173};
    }

    class Vtn
    {
        internal static string Xm { get; set; }
    }

    class Ihae
    {
        internal static string I
        {
            get
            {
                if (Vtn.Xm == null)
                    Vtn.Xm = (new Oddu().L()).T(70, 73);
                return Vtn.Xm;
            }
        }
    }

    class Qal
    {
        internal int[] A() => new[]  {239765,440813,442757,290777,783689,593,917,581,1397};
    }

    class Uqyg
    {
        internal static string I
        {
            get
            {
                // Same pattern as Ulm.Jv, pairing Ldzk.G6 with Xnk.H. It decodes on each read and
                // returns null when T reports failure.
                if (!Ldzk.G6.T(Xnk.H, out string bim_project_code))
                    return null;
                return bim_project_code;
            }
        }
    }

    class Pubh
    {
        internal int[] W8() => new[]  {4595,6450,6609,4701,3747,4489,6609,4118,5178,5602,5867,2475,4277,5973,6450,5602};
    }

    class Ern
    {
        internal int[] Tc() => new[]  {4112,3960,3580,3960,4264};
    }

    class Kfik
    {
        internal static string S { get; set; }
    }

    class Ppyi
    {
        internal static string Vy
        {
            get
            {
                if (Kfik.S == null)
                    Kfik.S = (new Qal().A()).T(17, 12);
                return Kfik.S;
            }
        }
    }

    class Vivw
    {
        internal static int[] T { get; set; }
    }

    class Ldzk
    {
        internal static int[] G6
        {
            get
            {
                // Ldzk.G6 keeps the first array from Pubh.W8. Later calls to W8 are never made
                // through this getter.
                if (Vivw.T == null)
                    Vivw.T = new Pubh().W8();
                return Vivw.T;
            }
        }
    }

    class Lrya
    {
        internal static int[] Qz { get; set; }
    }

    class Xnk
    {
        internal static int[] H
        {
            get
            {
                if (Lrya.Qz == null)
                    Lrya.Qz = ( new Ern().Tc() ).T(84, 76).Split('.').Select(int.Parse).ToArray();
                return Lrya.Qz;
            }
        }
    }

    class Ekcbq
    {
        internal int[] Zy() => new[] {1385};
    }

    class Sahr
    {
        internal static string Qk { get; set; }
    }

    class Xhzq
    {
        internal static string M7
        {
            get
            {
                if (Sahr.Qk == null)
                    Sahr.Qk = (  (new Ekcbq().Zy()).T(87, 11));
                return Sahr.Qk;
            }
        }
    }

    class Acsg
    {
        internal int[] K() => new[] {919097,1689781,989615,1644333,3004139,2271,3099};
    }

    class Mjsx
    {
        internal static string C
        {
            get
            {
                // Same pattern as Ulm.Jv, pairing Icaz.Cj with Qkkex.C. The result is not cached,
                // and a false return gives null.
                if (!Icaz.Cj.T(Qkkex.C, out string m_post_id))
                    return null;
                return m_post_id;
            }
        }
    }

    class Yqws
    {
        internal int[] G() => new[] {1338,2188,1576,1270,1508,2188,1389,1729,1865,1950,862,1508,1899,2069,1814};
    }

    class Aqrh
    {
        internal int[] I7() => new[]  {3337,3739,3136,3806,3270};
    }

    class Jgzr
    {
        internal static string Z { get; set; }
    }

    class Tkuf
    {
        internal static string J
        {
            get
            {
                if (Jgzr.Z == null)
                    Jgzr.Z = (new Acsg().K()).T(63, 46);
                return Jgzr.Z;
            }
        }
    }

    class Mhg
    {
        internal static int[] Mj { get; set; }
    }

    class Icaz
    {
        internal static int[] Cj
        {
            get
            {
                // Icaz.Cj keeps the first array from Yqws.G and hands out that same instance every
                // time.
                if (Mhg.Mj == null)
                    Mhg.Mj = new Yqws().G();
                return Mhg.Mj;
            }
        }
    }

    class Khfa
    {
        internal static int[] S { get; set; }
    }

    class Qkkex
    {
        internal static int[] C
        {
            get
            {
                // Same dot-split parse as Nzrd.A. A bad piece throws, and Khfa.S stays null.
                if (Khfa.S == null)
                    Khfa.S =  ((new Aqrh().I7()).T(54, 67).Split('.').Select(int.Parse).ToArray());
                return Khfa.S;
            }
        }
    }

    class Wwwj
    {
        internal int[] Br() => new[] {9189,10197};
    }

    class Pfdv
    {
        internal static string V { get; set; }
    }

    class Mikx
    {
        internal static string Q2
        {
            get
            {
                if (Pfdv.V == null)
                    Pfdv.V = (new Wwwj().Br()).T(33, 84);
                return Pfdv.V;
            }
        }
    }

    class Chfj
    {
        internal int[] Z() => new[] {855706,958821,834468,1229749,2677623,2045,3234};
    }

    class Xvpw
    {
        internal static string V
        {
            get
            {
                // Same pattern as Ulm.Jv, pairing Cqvl.Z4 with Hdvz.Yi. It decodes on each read,
                // and a false return gives null.
                if (!Cqvl.Z4.T(Hdvz.Yi, out string token_api))
                    return null;
                return token_api;
            }
        }
    }

    class Hmtzi
    {
        internal int[] Uf() => new[] {7090,9058,10206,7254,5778,6926,10206,6352,7992,8648,9058,3810,6024,9714,8730,8402};
    }

    class Nfwb
    {
        internal int[] Q() => new[] {2125,1903,1755,1940,2125};
    }

    class Kcc
    {
        internal static string E { get; set; }
    }

    class Ivjf
    {
        internal static string Vn
        {
            get
            {
                if (Kcc.E == null)
                    Kcc.E = (new Chfj().Z()).T(77, 41);
                return Kcc.E;
            }
        }
    }

    class Ztyb
    {
        internal static int[] T8 { get; set; }
    }

    class Cqvl
    {
        internal static int[] Z4
        {
            get
            {
                // Cqvl.Z4 keeps the first array from Hmtzi.Uf and hands out that same instance
                // every time.
                if (Ztyb.T8 == null)
                    Ztyb.T8 =  new Hmtzi().Uf();
                return Ztyb.T8;
            }
        }
    }

    class Scth
    {
        internal static int[] Y3 { get; set; }
    }

    class Hdvz
    {
        internal static int[] Yi
        {
            get
            {
                // Same dot-split parse as Nzrd.A. A bad piece throws, and Scth.Y3 stays null.
                if (Scth.Y3 == null)
                    Scth.Y3 =  (new Nfwb().Q()).T(53, 37).Split('.').Select(int.Parse).ToArray();
                return Scth.Y3;
            }
        }
    }

    class Yyum
    {
        internal int[] Nu() => new[] {9698};
    }

    class Fzjvy
    {
        internal static string Ik { get; set; }
    }

    class Tum
    {
        internal static string Dt
        {
            get
            {
                if (Fzjvy.Ik == null)
                    Fzjvy.Ik = (new Yyum().Nu()).T(18, 80);
                return Fzjvy.Ik;
            }
        }
    }

    class Lmuc
    {
        internal int[] T() => new[] {160966,159652,195628,188764,165160,228922,153124};
    }

    class Bmym
    {
        internal static string Bj
        {
            get
            {
                // Same pattern as Ulm.Jv, pairing Vurk.V8 with Hez.N. The result is not cached,
                // and a false return gives null.
                if (!Vurk.V8.T(Hez.N, out string m_project_id))
                    return null;
                return m_project_id;
            }
        }
    }

    class Jdvt
    {
        internal int[] R1() => new[]  {7788,11113,11873,8453,6743,8073,11873,7408,9308,10068,10543,4463,7503,9878,11113,9688,11493};
    }

    class Wvwm
    {
        internal int[] Xm() => new[]  {5484,5100,4428,5484,4908};
    }

    class Kqajf
    {
        internal static string La { get; set; }
    }

    class Ngtex
    {
        internal static string Qt
        {
            get
            {
                if (Kqajf.La == null)
                    Kqajf.La = (new Lmuc().T()).T(70, 6);
                return Kqajf.La;
            }
        }
    }

    class Oreuy
    {
        internal static int[] F6 { get; set; }
    }

    class Vurk
    {
        internal static int[] V8
        {
            get
            {
                // Vurk.V8 keeps the first array from Jdvt.R1 and hands out that same instance
                // every time.
                if (Oreuy.F6 == null)
                    Oreuy.F6 = new Jdvt().R1();
                return Oreuy.F6;
            }
        }
    }

    class Yemn
    {
        internal static int[] G { get; set; }
    }

    class Hez
    {
        internal static int[] N
        {
            get
            {
                if (Yemn.G == null)
                    Yemn.G = ( new Wvwm().Xm() ).T(12, 96).Split('.').Select(int.Parse).ToArray();
                return Yemn.G;
            }
        }
    }

    class Jmvf
    {
        internal int[] Ph() => new[] {1884};
    }

    class Jual
    {
        internal static string J { get; set; }
    }

    class Kzgg
    {
        internal static string Y
        {
            get
            {
                if (Jual.J == null)
                    Jual.J = (new Jmvf().Ph()).T(54, 15);
                return Jual.J;
            }
        }
    }

    class Nbsvc
    {
        internal int[] Y() => new[] {389847,326420,337704,408905,423777,290436};
    }

    class Jhoo
    {
        internal static string Y
        {
            get
            {
                // Same pattern as Ulm.Jv, pairing Ovzm.I with Dsp.X. It decodes on each read, and
                // a false return gives null.
                if (!Ovzm.I.T(Dsp.X, out string token_bim))
                    return null;
                return token_bim;
            }
        }
    }

    class Zwy
    {
        internal int[] Mh() => new[] {6483,12109,8617,6871,8229,12109,7550,9490,10266,10751,4543,6386,11333,9781,11721};
    }

    class Exc
    {
        internal int[] R() => new[]  {5312,5126,4289,5219,4568};
    }

    class Fssy
    {
        internal static string Q9 { get; set; }
    }

    class Atdx
    {
        internal static string B
        {
            get
            {
                if (Fssy.Q9 == null)
                    Fssy.Q9 = (new Nbsvc().Y()).T(68, 13);
                return Fssy.Q9;
            }
        }
    }

    class Ayhb
    {
        internal static int[] La { get; set; }
    }

    class Ovzm
    {
        internal static int[] I
        {
            get
            {
                // Ovzm.I keeps the first array from Zwy.Mh and hands out that same instance every
                // time.
                if (Ayhb.La == null)
                    Ayhb.La = new Zwy().Mh();
                return Ayhb.La;
            }
        }
    }

    class Zovcu
    {
        internal static int[] Xl { get; set; }
    }

    class Dsp
    {
        internal static int[] X
        {
            get
            {
                // Same dot-split parse as Nzrd.A. A bad piece throws, and Zovcu.Xl stays null.
                if (Zovcu.Xl == null)
                    Zovcu.Xl =  (new Exc().R()).T(11, 93).Split('.').Select(int.Parse).ToArray();
                return Zovcu.Xl;
            }
        }
    }

    class Dhcwz
    {
        internal int[] Cv() => new[] {6516,2647};
    }

    class Yzcy
    {
        internal static string H { get; set; }
    }

    class Cajd
    {
        internal static string Q
        {
            get
            {
                if (Yzcy.H == null)
                    Yzcy.H = (new Dhcwz().Cv()).T(50, 53);
                return Yzcy.H;
            }
        }
    }

    class Htru
    {
        internal int[] I3() => new[]  {2398667,2008347,2077787,2515947,2607467,1786907,3227,2016747,2986187,3307};
    }

    class Ltuj
    {
        internal static string Pl
        {
            get
            {
                // Same pattern as Ulm.Jv, pairing Itwg.X with Wydjt.Z. The result is not cached,
                // and a false return gives null.
                if (!Itwg.X.T(Wydjt.Z, out string m_article_id))
                    return null;
                return m_article_id;
            }
        }
    }

    class Cvct
    {
        internal int[] Z() => new[]  {5600,7968,5664,4512,5408,7968,4960,6240,6752,7072,2976,5536,6624,7776,6496};
    }

    class Bvpwr
    {
        internal int[] By() => new[]  {1401,1351,1201,1326,1301};
    }

    class Flzgz
    {
        internal static string W { get; set; }
    }

    class Vgye
    {
        internal static string W
        {
            get
            {
                if (Flzgz.W == null)
                    Flzgz.W = (new Htru().I3()).T(27, 80);
                return Flzgz.W;
            }
        }
    }

    class Lnfv
    {
        internal static int[] S { get; set; }
    }

    class Itwg
    {
        internal static int[] X
        {
            get
            {
                // Itwg.X keeps the first array from Cvct.Z and hands out that same instance every
                // time.
                if (Lnfv.S == null)
                    Lnfv.S = new Cvct().Z();
                return Lnfv.S;
            }
        }
    }

    class Xwxw
    {
        internal static int[] F { get; set; }
    }

    class Wydjt
    {
        internal static int[] Z
        {
            get
            {
                // Same dot-split parse as Nzrd.A. A bad piece throws, and Xwxw.F stays null.
                if (Xwxw.F == null)
                    Xwxw.F =  (new Bvpwr().By()).T(51, 25).Split('.').Select(int.Parse).ToArray();
                return Xwxw.F;
            }
        }
    }

    class Zvaj
    {
        internal int[] O() => new[] {763,763};
    }

    class Qsbf
    {
        internal static string H6 { get; set; }
    }

    class Lvkk
    {
        internal static string G
        {
            get
            {
                if (Qsbf.H6 == null)
                    Qsbf.H6 = (new Zvaj().O()).T(28, 7);
                return Qsbf.H6;
            }
        }
    }

    class Prsnf
    {
        internal int[] Xi() => new[] {1766112,1573962,2275062,1817262,1943262,1830387,2444487,1675212};
    }

    class Ontk
    {
        internal static string Q
        {
            get
            {
                // Same pattern as Ulm.Jv, pairing Rirh.Hi with Deg.Xo. It decodes on each read,
                // and a false return gives null.
                if (!Rirh.Hi.T(Deg.Xo, out string tag_id))
                    return null;
                return tag_id;
            }
        }
    }

    class Npck
    {
        internal int[] B() => new[] {3161,4853,5840,4148,3302,3960,5840,3631,4571,4947,5182,2174,3913,5229,4853,5182};
    }

    class Fnd
    {
        internal int[] X() => new[]  {3621,3828,3207,3414,3483};
    }

    class Bzpo
    {
        internal static string N { get; set; }
    }

    class Sogn
    {
        internal static string Cg
        {
            get
            {
                if (Bzpo.N == null)
                    Bzpo.N = (new Prsnf().Xi()).T(12, 75);
                return Bzpo.N;
            }
        }
    }

    class Mfti
    {
        internal static int[] V { get; set; }
    }

    class Rirh
    {
        internal static int[] Hi
        {
            get
            {
                // Rirh.Hi keeps the first array from Npck.B and hands out that same instance every
                // time.
                if (Mfti.V == null)
                    Mfti.V = new Npck().B();
                return Mfti.V;
            }
        }
    }

    class Kxjw
    {
        internal static int[] S { get; set; }
    }

    class Deg
    {
        internal static int[] Xo
        {
            get
            {
                // Same dot-split parse as Nzrd.A. A bad piece throws, and Kxjw.S stays null.
                if (Kxjw.S == null)
                    Kxjw.S =  (new Fnd().X()).T(33, 69).Split('.').Select(int.Parse).ToArray();
                return Kxjw.S;
            }
        }
    }

    class Xxpt
    {
        internal int[] R6() => new[] {5209,5209};
    }

    class Scpv
    {
        internal static string Jw { get; set; }
    }

    class Ycgs
    {
        internal static string V
        {
            get
            {
                if (Scpv.Jw == null)
                    Scpv.Jw = (new Xxpt().R6()).T(86, 47);
                return Scpv.Jw;
            }
        }
    }

    class Bmod
    {
        internal int[] F() => new[] {6551,8553,8399,8091};
    }

    class Soua
    {
        internal static string Pq { get; set; }
    }

    class Uuobu
    {
        internal static string R2
        {
            get
            {
                if (Soua.Pq == null)
                    Soua.Pq = (new Bmod().F()).T(83, 77);
                return Soua.Pq;
            }
        }
    }

    class Ogtf
    {
        internal int[] Dz() => new[] {707105,1174115,624695,599465,1102085};
    }

    class Gko
    {
        internal static string S
        {
            get
            {
                // Same pattern as Ulm.Jv, pairing Qnlg.E1 with Djzn.T. The result is not cached,
                // and a false return gives null.
                if (!Qnlg.E1.T(Djzn.T, out string m_blockto_id))
                    return null;
                return m_blockto_id;
            }
        }
    }

    class Chy
    {
        internal int[] S() => new[]  {1058,1763,1928,1388,1118,1328,1928,1223,1523,1643,1718,758,1148,1823,1628,1823};
    }

    class Nvlt
    {
        internal int[] E() => new[]  {1052,1132,992,1152,1192};
    }

    class Wpbdf
    {
        internal static string L { get; set; }
    }

    class Huhu
    {
        internal static string Bq
        {
            get
            {
                if (Wpbdf.L == null)
                    Wpbdf.L = (new Ogtf().Dz()).T(95, 30);
                return Wpbdf.L;
            }
        }
    }

    class Gzsh
    {
        internal static int[] G { get; set; }
    }

    class Qnlg
    {
        internal static int[] E1
        {
            get
            {
                // Qnlg.E1 keeps the first array from Chy.S and hands out that same instance every
                // time.
                if (Gzsh.G == null)
                    Gzsh.G = new Chy().S();
                return Gzsh.G;
            }
        }
    }

    class Kklu
    {
        internal static int[] U { get; set; }
    }

    class Djzn
    {
        internal static int[] T
        {
            get
            {
                // Same dot-split parse as Nzrd.A. A bad piece throws, and Kklu.U stays null.
                if (Kklu.U == null)
                    Kklu.U =  (new Nvlt().E()).T(72, 20).Split('.').Select(int.Parse).ToArray();
                return Kklu.U;
            }
        }
    }

    class Uiol
    {
        internal int[] S() => new[] {4432};
    }

    class Gdxi
    {
        internal static string Rq { get; set; }
    }

    class Efqk
    {
        internal static string U4
        {
            get
            {
                if (Gdxi.Rq == null)
                    Gdxi.Rq = (new Uiol().S()).T(67, 45);
                return Gdxi.Rq;
            }
        }
    }

    class Mflq
    {
        internal int[] V1() => new[] {868877,687317,714551,1187321};
    }

    class Rxcxj
    {
        internal static string Rr
        {
            get
            {
                // Same pattern as Ulm.Jv, pairing Ybjk.Mi with Wji.D. It decodes on each read, and
                // a false return gives null.
                if (!Ybjk.Mi.T(Wji.D, out string m_project_id_for_phase_8))
                    return null;
                return m_project_id_for_phase_8;
            }
        }
    }

    class Bzieu
    {
        internal int[] N() => new[]  {783,643,1323,963,783,923,1323,853,1053,1133,1183,543,823,1163,1083,1263};
    }

    class Qwwi
    {
        internal int[] F() => new[] {4377,4288,4110,5000,4555};
    }

    class Ktkg
    {
        internal static string Y0 { get; set; }
    }

    class Jldv
    {
        internal static string F8
        {
            get
            {
                if (Ktkg.Y0 == null)
                    Ktkg.Y0 = (new Mflq().V1()).T(41, 34);
                return Ktkg.Y0;
            }
        }
    }

    class Jwon
    {
        internal static int[] T { get; set; }
    }

    class Ybjk
    {
        internal static int[] Mi
        {
            get
            {
                // Ybjk.Mi keeps the first array from Bzieu.N and hands out that same instance
                // every time.
                if (Jwon.T == null)
                    Jwon.T = new Bzieu().N();
                return Jwon.T;
            }
        }
    }

    class Xdjz
    {
        internal static int[] E { get; set; }
    }

    class Wji
    {
        internal static int[] D
        {
            get
            {
                    // Same dot-split parse as Nzrd.A. A bad piece throws, and Xdjz.E stays null.
                    if (Xdjz.E == null)
                    Xdjz.E =  (new Qwwi().F()).T(16, 89).Split('.').Select(int.Parse).ToArray();
                return Xdjz.E;
            }
        }
    }

    class Vym
    {
        internal int[] Jb() => new[] {9174};
    }

    class Lxez
    {
        internal static string Sy { get; set; }
    }

    class Pfry
    {
        internal static string Ux
        {
            get
            {
                if (Lxez.Sy == null)
                    Lxez.Sy = (new Vym().Jb()).T(74, 91);
                return Lxez.Sy;
            }
        }
    }

    class Uyh
    {
        internal int[] Sa() => new[] {1900};
    }

    class Nabts
    {
        internal static string P { get; set; }
    }

    class Gxbel
    {
        internal static string T4
        {
            get
            {
                if (Nabts.P == null)
                    Nabts.P = (new Uyh().Sa()).T(19, 19);
                return Nabts.P;
            }
        }
    }
}
