namespace Main
{
    using System;
    using System.Linq;
    using DwrUtility;

    /// <summary>
    /// M is computed on first read and then served from Orxh.Er. Assigning null to Orxh.Er forces a
    /// fresh Wu call on the next read.
    /// </summary>
    internal class Mrpsj
    {
        internal static int[] M
        {
            get
            {
                // The cached reference is read once into a local, so the null test and the return
                // use the same array even if Orxh.Er is reassigned in between.
                int[] dwrint = Orxh.Er;
                if (dwrint == null)
                {
                    // Wu runs only while Orxh.Er is null. If it throws or returns null, nothing
                    // usable is cached and the next read calls it again.
                    dwrint = new Nqjk().Wu();
                    Orxh.Er = dwrint;
                }
                // This returns the cached instance itself, not a copy. A caller that changes an
                // element changes what every later reader of M sees.
                return dwrint;
            }
        }
    }

    /// <summary>
    /// Mdpe.U is the cache behind Ftmwy.E, and null means "not computed yet". The setter is
    /// internal, so any code in this assembly can replace the array or clear it to force
    /// recomputation.
    /// </summary>
    internal class Mdpe
    {
        internal static int[] U
        {
            get;
            set;
        }
    }

    /// <summary>
    /// E is computed once from the Qhzv table and then read from Mdpe.U. It is the parsed form, so
    /// its length equals the number of '.'-separated pieces in the text.
    /// </summary>
    internal class Ftmwy
    {
        internal static int[] E
        {
            get
            {
                int[] dwrint = Mdpe.U;
                if (dwrint == null)
                {
                    // ObjectExt.T returns text that is split on '.' and parsed piece by piece, so
                    // "4.0.30" becomes {4, 0, 30}. An empty piece ("4..30"), a non-digit piece or
                    // a value beyond Int32 makes int.Parse throw. The exception escapes this
                    // getter before Mdpe.U is assigned, so the cache stays null and the next read
                    // tries again.
                    dwrint = ObjectExt.T(new Qhzv().Za(), 37, 89).Split('.').Select<string, int>(new Func<string, int>(int.Parse)).ToArray<int>();
                    Mdpe.U = dwrint;
                }
                return dwrint;
            }
        }
    }

    /// <summary>
    /// Ai builds a new array on every call, so nothing the receiver does to it can affect a later
    /// call.
    /// </summary>
    internal class Eyls
    {
        internal int[] Ai()
        {
            return new int[]
            {
                8174,
                4286
            };
        }
    }

    /// <summary>
    /// Xxid.I is the cache behind Nxho.N. A null here, whether never set or cleared, makes the next
    /// read of N call ObjectExt.T again.
    /// </summary>
    internal class Xxid
    {
        internal static string I
        {
            get;
            set;
        }
    }

    /// <summary>
    /// N builds its text from Eyls.Ai with the two fixed arguments shown. Changing the table or
    /// either argument changes the cached text for the rest of the process.
    /// </summary>
    internal class Nxho
    {
        internal static string N
        {
            get
            {
                string text = Xxid.I;
                if (text == null)
                {
                    // If T returns null, Xxid.I stays null and every read of N repeats this call.
                    // Only a non-null result ends the recomputation.
                    text = ObjectExt.T(new Eyls().Ai(), 74, 81);
                    Xxid.I = text;
                }
                return text;
            }
        }
    }

    internal class Jzsm
    {
        internal int[] Vj()
        {
            return new int[]
            {
                6207,
                3246
            };
        }
    }

    internal class Umxe
    {
        internal static string P
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Vzvoi.Hi follows the same pattern using Umxe.P. Its table comes from Jzsm.Vj and is passed
    /// with 96 and 63.
    /// </summary>
    internal class Vzvoi
    {
        internal static string Hi
        {
            get
            {
                // The string is cached as returned. Strings are immutable, so handing out the same
                // instance cannot let one caller alter what another sees.
                string text = Umxe.P;
                if (text == null)
                {
                    text = ObjectExt.T(new Jzsm().Vj(), 96, 63);
                    Umxe.P = text;
                }

                return text;
            }
        }
    }

    internal class Nkyx
    {
        internal int[] S()
        {
            return new int[]
            {
                7468
            };
        }
    }

    internal class Ozfx
    {
        internal static string B0
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Ewf.L is built from a one-element table. Whatever T produces for it is computed once and
    /// kept in Ozfx.B0.
    /// </summary>
    internal class Ewf
    {
        internal static string L
        {
            get
            {
                string text = Ozfx.B0;
                if (text == null)
                {
                    text = ObjectExt.T(new Nkyx().S(), 90, 62);
                    Ozfx.B0 = text;
                }
                return text;
            }
        }
    }

    internal class Pmbf
    {
        internal int[] D7()
        {
            return new int[]
            {
                3122323,
                3100323,
                2597363,
                2120003
            };
        }
    }

    /// <summary>
    /// Be caches nothing of its own. Each read calls T again, while its two inputs, Zmes.Bo and
    /// Nldz.Ep, are each computed once and then reused.
    /// </summary>
    internal class Wih
    {
        internal static string Be
        {
            get
            {
                string result;
                // The result is used only when T reports success. On failure this getter returns
                // null, and the out value is ignored even if T assigned one.
                if (ObjectExt.T<string>(Zmes.Bo, Nldz.Ep, out result))
                {
                    return result;
                }
                return null;
            }
        }
    }

    internal class Oznp
    {
        internal int[] At()
        {
            return new int[]
            {
                4626,
                8490,
                8628,
                6144,
                4902,
                5868,
                8628,
                5385,
                6765,
                7317,
                7662,
                3246,
                5247,
                8421,
                8007,
                7938
            };
        }
    }

    internal class Ktdi
    {
        internal int[] Mu()
        {
            return new int[]
            {
                4808,
                5075,
                4096,
                4897,
                4452
            };
        }
    }

    internal class Jmyh
    {
        internal static string U
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Kysr.Bz calls T once with the Pmbf table and keeps the result in Jmyh.U. A null result is
    /// not cached.
    /// </summary>
    internal class Kysr
    {
        internal static string Bz
        {
            get
            {
                string text = Jmyh.U;
                if (text == null)
                {
                    text = ObjectExt.T(new Pmbf().D7(), 3, 80);
                    Jmyh.U = text;
                }
                return text;
            }
        }
    }

    internal class Qnfk
    {
        internal static int[] Fy
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Bo hands out the Oznp table as stored, with no conversion. Because the array is shared,
    /// changing an element alters every later Wih.Be result.
    /// </summary>
    internal class Zmes
    {
        internal static int[] Bo
        {
            get
            {
                int[] dwrint = Qnfk.Fy;
                if (dwrint == null)
                {
                    // The Oznp array is cached as-is. Later reads return this same instance
                    // instead of calling At again.
                    dwrint = new Oznp().At();
                    Qnfk.Fy = dwrint;
                }
                return dwrint;
            }
        }
    }

    internal class Gomby
    {
        internal static int[] X
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Ep supplies the second argument to the T call in Wih.Be. The order matters: Zmes.Bo is
    /// passed first, Nldz.Ep second.
    /// </summary>
    internal class Nldz
    {
        internal static int[] Ep
        {
            get
            {
                int[] dwrint = Gomby.X;
                if (dwrint == null)
                {
                    // This has the same split-and-parse rule as Ftmwy.E. A bad piece throws,
                    // Gomby.X stays null, and Wih.Be fails on every read until the text parses.
                    dwrint = ObjectExt.T(new Ktdi().Mu(), 2, 89).Split('.').Select<string, int>(new Func<string, int>(int.Parse)).ToArray<int>();
                    Gomby.X = dwrint;
                }
                return dwrint;
            }
        }
    }

    internal class Hpkt
    {
        internal int[] R()
        {
            return new int[]
            {
                7882,
                4042
            };
        }
    }

    internal class Cqkz
    {
        internal static string A
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Svfi.Fh follows the cache-on-first-non-null-read pattern, with Cqkz.A as storage.
    /// </summary>
    internal class Svfi
    {
        internal static string Fh
        {
            get
            {
                string text = Cqkz.A;
                if (text == null)
                {
                    text = ObjectExt.T(new Hpkt().R(), 42, 80);
                    Cqkz.A = text;
                }
                return text;
            }
        }
    }

    internal class Ddwv
    {
        internal int[] W7()
        {
            return new int[]
            {
                2393,
                1289
            };
        }
    }

    internal class Gtke
    {
        internal static string Y
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Rubf.Rm is cached in Gtke.Y. Its input is Ddwv.W7, passed with 65 and 24.
    /// </summary>
    internal class Rubf
    {
        internal static string Rm
        {
            get
            {
                string text = Gtke.Y;
                if (text == null)
                {
                    text = ObjectExt.T(new Ddwv().W7(), 65, 24);
                    Gtke.Y = text;
                }
                return text;
            }
        }
    }

    internal class Nszte
    {
        internal int[] V5()
        {
            return new int[]
            {
                1758179,
                3232531,
                3188179,
                2297003
            };
        }
    }

    /// <summary>
    /// Atli.S has the same shape as Wih.Be. It calls T each time with Wplr.X1 and Vzyf.P, and
    /// yields null when T reports failure.
    /// </summary>
    internal class Atli
    {
        internal static string S
        {
            get
            {
                string result;
                if (ObjectExt.T<string>(Wplr.X1, Vzyf.P, out result))
                {
                    return result;
                }
                return null;
            }
        }
    }

    internal class Apme
    {
        internal int[] Yk()
        {
            return new int[]
            {
                6347,
                9947,
                7067,
                5627,
                6747,
                9947,
                6187,
                7787,
                8427,
                8827,
                3707,
                6987,
                8587,
                8347,
                9467
            };
        }
    }

    internal class Bbp
    {
        internal int[] Sd()
        {
            return new int[]
            {
                875,
                755,
                725,
                785,
                860
            };
        }
    }

    internal class Fcih
    {
        internal static string Qq
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Wkhv.O keeps its text in Fcih.Qq. Until T returns non-null, each read pays for another call.
    /// </summary>
    internal class Wkhv
    {
        internal static string O
        {
            get
            {
                string text = Fcih.Qq;
                if (text == null)
                {
                    text = ObjectExt.T(new Nszte().V5(), 27, 88);
                    Fcih.Qq = text;
                }
                return text;
            }
        }
    }

    internal class Vsjo
    {
        internal static int[] A
        {
            get;
            set;
        }
    }

    /// <summary>
    /// X1 hands out the Apme table unchanged and shared. It becomes the first argument of the T
    /// call in Atli.S.
    /// </summary>
    internal class Wplr
    {
        internal static int[] X1
        {
            get
            {
                int[] dwrint = Vsjo.A;
                if (dwrint == null)
                {
                    dwrint = new Apme().Yk();
                    Vsjo.A = dwrint;
                }
                return dwrint;
            }
        }
    }

    internal class Ryhlu
    {
        internal static int[] C8
        {
            get;
            set;
        }
    }

    internal class Vzyf
    {
        internal static int[] P
        {
            get
            {
                int[] dwrint = Ryhlu.C8;
                if (dwrint == null)
                {
                    // The Bbp text must be purely '.'-separated integers. Otherwise the parse
                    // throws and Atli.S cannot be evaluated.
                    dwrint = ObjectExt.T(new Bbp().Sd(), 35, 15).Split('.').Select<string, int>(new Func<string, int>(int.Parse)).ToArray<int>();
                    Ryhlu.C8 = dwrint;
                }
                return dwrint;
            }
        }
    }

    internal class Ajqog
    {
        internal int[] Q()
        {
            return new int[]
            {
                2917
            };
        }
    }

    internal class Djzig
    {
        internal static string L
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Cknw.Q is cached in Djzig.L and built from the one-element Ajqog table.
    /// </summary>
    internal class Cknw
    {
        internal static string Q
        {
            get
            {
                string text = Djzig.L;
                if (text == null)
                {
                    text = ObjectExt.T(new Ajqog().Q(), 13, 24);
                    Djzig.L = text;
                }
                return text;
            }
        }
    }

    internal class Tgem
    {
        internal int[] R7()
        {
            return new int[]
            {
                1945,
                1765,
                1765
            };
        }
    }

    /// <summary>
    /// Lldw.Be pairs Bonb.Dx with Zzjpl.Es in the same try-pattern call. Failure gives null, not an
    /// exception from this getter.
    /// </summary>
    internal class Lldw
    {
        internal static string Be
        {
            get
            {
                string result;
                if (ObjectExt.T<string>(Bonb.Dx, Zzjpl.Es, out result))
                {
                    return result;
                }
                return null;
            }
        }
    }

    internal class Fggg
    {
        internal int[] Au()
        {
            return new int[]
            {
                4499,
                6413,
                7225,
                5137,
                4093,
                4905,
                7225,
                4499,
                5659,
                6123,
                6413,
                2701,
                4209,
                5775,
                6993,
                6007
            };
        }
    }

    internal class Bqav
    {
        internal int[] R()
        {
            return new int[]
            {
                4502,
                4754,
                3914,
                4334,
                4334
            };
        }
    }

    internal class Dkyeb
    {
        internal static string E
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Hcxg.Mn is cached in Dkyeb.E. Its input is Tgem.R7 with 37 and 36.
    /// </summary>
    internal class Hcxg
    {
        internal static string Mn
        {
            get
            {
                string text = Dkyeb.E;
                if (text == null)
                {
                    text = ObjectExt.T(new Tgem().R7(), 37, 36);
                    Dkyeb.E = text;
                }
                return text;
            }
        }
    }

    internal class Pacv
    {
        internal static int[] Dm
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Dx shares one Fggg array among all readers, including every evaluation of Lldw.Be.
    /// </summary>
    internal class Bonb
    {
        internal static int[] Dx
        {
            get
            {
                int[] dwrint = Pacv.Dm;
                if (dwrint == null)
                {
                    dwrint = new Fggg().Au();
                    Pacv.Dm = dwrint;
                }
                return dwrint;
            }
        }
    }

    internal class Azcp
    {
        internal static int[] Z3
        {
            get;
            set;
        }
    }

    internal class Zzjpl
    {
        internal static int[] Es
        {
            get
            {
                int[] dwrint = Azcp.Z3;
                if (dwrint == null)
                {
                    // This parses the Bqav text into integers. A malformed piece throws and leaves
                    // Azcp.Z3 null, so the work is retried on the next read.
                    dwrint = ObjectExt.T(new Bqav().R(), 50, 84).Split('.').Select<string, int>(new Func<string, int>(int.Parse)).ToArray<int>();
                    Azcp.Z3 = dwrint;
                }
                return dwrint;
            }
        }
    }

    internal class Vabpi
    {
        internal int[] D()
        {
            return new int[]
            {
                6690
            };
        }
    }

    internal class Gqjjz
    {
        internal static string U
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Mkig.Wk is cached in Gqjjz.U and built from the one-element Vabpi table.
    /// </summary>
    internal class Mkig
    {
        internal static string Wk
        {
            get
            {
                string text = Gqjjz.U;
                if (text == null)
                {
                    text = ObjectExt.T(new Vabpi().D(), 90, 55);
                    Gqjjz.U = text;
                }
                return text;
            }
        }
    }

    internal class Xyug
    {
        internal int[] Qh()
        {
            return new int[]
            {
                105532,
                91352,
                156176,
                103932
            };
        }
    }

    /// <summary>
    /// Qktf.Pn is never stored. It depends on Otvy.M and Ambn.B6 being readable, and either one
    /// throwing makes this getter throw.
    /// </summary>
    internal class Qktf
    {
        internal static string Pn
        {
            get
            {
                string result;
                if (ObjectExt.T<string>(Otvy.M, Ambn.B6, out result))
                {
                    return result;
                }
                return null;
            }
        }
    }

    internal class Ihui
    {
        internal int[] B()
        {
            return new int[]
            {
                5986,
                10385,
                7397,
                5903,
                7065,
                10385,
                6484,
                8144,
                8808,
                9223,
                3911,
                6982,
                10219,
                8144
            };
        }
    }

    internal class Tzcl
    {
        internal int[] K1()
        {
            return new int[]
            {
                2022,
                1842,
                1662,
                2058,
                1842
            };
        }
    }

    internal class Hpxu
    {
        internal static string L
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Sza.G is cached in Hpxu.L and built from the Xyug table with 60 and 4.
    /// </summary>
    internal class Sza
    {
        internal static string G
        {
            get
            {
                string text = Hpxu.L;
                if (text == null)
                {
                    text = ObjectExt.T(new Xyug().Qh(), 60, 4);
                    Hpxu.L = text;
                }
                return text;
            }
        }
    }

    internal class Mqej
    {
        internal static int[] E1
        {
            get;
            set;
        }
    }

    internal class Otvy
    {
        internal static int[] M
        {
            get
            {
                int[] dwrint = Mqej.E1;
                if (dwrint == null)
                {
                    dwrint = new Ihui().B();
                    Mqej.E1 = dwrint;
                }
                return dwrint;
            }
        }
    }

    internal class Oydnw
    {
        internal static int[] Sb
        {
            get;
            set;
        }
    }

    internal class Ambn
    {
        internal static int[] B6
        {
            get
            {
                int[] dwrint = Oydnw.Sb;
                if (dwrint == null)
                {
                    // The Tzcl text is turned into integers here. The array length equals the
                    // piece count, and each piece must parse as an Int32.
                    dwrint = ObjectExt.T(new Tzcl().K1(), 6, 36).Split('.').Select<string, int>(new Func<string, int>(int.Parse)).ToArray<int>();
                    Oydnw.Sb = dwrint;
                }
                return dwrint;
            }
        }
    }

    internal class Rooe
    {
        internal int[] Dp()
        {
            return new int[]
            {
                4280
            };
        }
    }

    internal class Jffd
    {
        internal static string E2
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Knzn.P is cached in Jffd.E2 and built from the one-element Rooe table.
    /// </summary>
    internal class Knzn
    {
        internal static string P
        {
            get
            {
                string text = Jffd.E2;
                if (text == null)
                {
                    text = ObjectExt.T(new Rooe().Dp(), 10, 35);
                    Jffd.E2 = text;
                }
                return text;
            }
        }
    }

    internal class Bgsc
    {
        internal int[] D()
        {
            return new int[]
            {
                3249
            };
        }
    }

    /// <summary>
    /// Ygy.Tm pairs Tdx.H3 with Xrdv.K. A false result from T gives null.
    /// </summary>
    internal class Ygy
    {
        internal static string Tm
        {
            get
            {
                string result;
                if (ObjectExt.T<string>(Tdx.H3, Xrdv.K, out result))
                {
                    return result;
                }
                return null;
            }
        }
    }

    internal class Qxnyt
    {
        internal int[] Ms()
        {
            return new int[]
            {
                2275,
                3265,
                4156,
                2968,
                2374,
                2836,
                4156,
                2605,
                3265,
                3529,
                3694,
                1582,
                2539,
                3562,
                3826,
                3991,
                3859
            };
        }
    }

    internal class Laze
    {
        internal int[] Yf()
        {
            return new int[]
            {
                2916,
                2916,
                2636,
                3084,
                2972
            };
        }
    }

    internal class Bcwy
    {
        internal static string F7
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Kjrws.Ca is cached in Bcwy.F7 and built from the one-element Bgsc table.
    /// </summary>
    internal class Kjrws
    {
        internal static string Ca
        {
            get
            {
                string text = Bcwy.F7;
                if (text == null)
                {
                    text = ObjectExt.T(new Bgsc().D(), 87, 62);
                    Bcwy.F7 = text;
                }
                return text;
            }
        }
    }

    internal class Wmul
    {
        internal static int[] Z
        {
            get;
            set;
        }
    }

    internal class Tdx
    {
        internal static int[] H3
        {
            get
            {
                int[] dwrint = Wmul.Z;
                if (dwrint == null)
                {
                    dwrint = new Qxnyt().Ms();
                    Wmul.Z = dwrint;
                }
                return dwrint;
            }
        }
    }

    internal class Egoz
    {
        internal static int[] V4
        {
            get;
            set;
        }
    }

    internal class Xrdv
    {
        internal static int[] K
        {
            get
            {
                int[] dwrint = Egoz.V4;
                if (dwrint == null)
                {
                    // The Laze text is split and parsed here. A throw leaves Egoz.V4 null, so
                    // Ygy.Tm keeps failing until the text parses.
                    dwrint = ObjectExt.T(new Laze().Yf(), 60, 56).Split('.').Select<string, int>(new Func<string, int>(int.Parse)).ToArray<int>();
                    Egoz.V4 = dwrint;
                }
                return dwrint;
            }
        }
    }

    internal class Wezq
    {
        internal int[] Wd()
        {
            return new int[]
            {
                7326,
                3726
            };
        }
    }

    internal class Sxwuu
    {
        internal static string P
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Jmm.N is cached in Sxwuu.P and built from the Wezq table with 51 and 75.
    /// </summary>
    internal class Jmm
    {
        internal static string N
        {
            get
            {
                string text = Sxwuu.P;
                if (text == null)
                {
                    text = ObjectExt.T(new Wezq().Wd(), 51, 75);
                    Sxwuu.P = text;
                }
                return text;
            }
        }
    }

    internal class Fcls
    {
        internal int[] W()
        {
            return new int[]
            {
                527436,
                456536,
                562976,
                484676
            };
        }
    }

    /// <summary>
    /// Thiji.Vj pairs Nwwx.F with Qyxz.Cm and recomputes on every read.
    /// </summary>
    internal class Thiji
    {
        internal static string Vj
        {
            get
            {
                string result;
                if (ObjectExt.T<string>(Nwwx.F, Qyxz.Cm, out result))
                {
                    return result;
                }
                return null;
            }
        }
    }

    internal class Cef
    {
        internal int[] D()
        {
            return new int[]
            {
                7099,
                11227,
                11995,
                8539,
                6811,
                8155,
                11995,
                7483,
                9403,
                10171,
                10651,
                4507,
                7867,
                9979,
                11035
            };
        }
    }

    internal class Jwte
    {
        internal int[] R()
        {
            return new int[]
            {
                303,
                288,
                248,
                303,
                263
            };
        }
    }

    internal class Sueg
    {
        internal static string H
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Qgr.It is cached in Sueg.H and built from the Fcls table with 76 and 20.
    /// </summary>
    internal class Qgr
    {
        internal static string It
        {
            get
            {
                string text = Sueg.H;
                if (text == null)
                {
                    text = ObjectExt.T(new Fcls().W(), 76, 20);
                    Sueg.H = text;
                }
                return text;
            }
        }
    }

    internal class Gsj
    {
        internal static int[] I
        {
            get;
            set;
        }
    }

    internal class Nwwx
    {
        internal static int[] F
        {
            get
            {
                int[] dwrint = Gsj.I;
                if (dwrint == null)
                {
                    dwrint = new Cef().D();
                    Gsj.I = dwrint;
                }
                return dwrint;
            }
        }
    }

    internal class Xquf
    {
        internal static int[] Yb
        {
            get;
            set;
        }
    }

    internal class Qyxz
    {
        internal static int[] Cm
        {
            get
            {
                int[] dwrint = Xquf.Yb;
                if (dwrint == null)
                {
                    // The Jwte text becomes the integer list used by Thiji.Vj. This parse follows
                    // the same throw-and-retry rule as the others.
                    dwrint = ObjectExt.T(new Jwte().R(), 18, 5).Split('.').Select<string, int>(new Func<string, int>(int.Parse)).ToArray<int>();
                    Xquf.Yb = dwrint;
                }
                return dwrint;
            }
        }
    }

    internal class Rlzb
    {
        internal int[] Db()
        {
            return new int[]
            {
                4296
            };
        }
    }

    internal class Rryw
    {
        internal static string Qe
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Miee.Mt is cached in Rryw.Qe and built from the one-element Rlzb table.
    /// </summary>
    internal class Miee
    {
        internal static string Mt
        {
            get
            {
                string text = Rryw.Qe;
                if (text == null)
                {
                    text = ObjectExt.T(new Rlzb().Db(), 48, 36);
                    Rryw.Qe = text;
                }
                return text;
            }
        }
    }

    internal class Ztvzb
    {
        internal int[] L()
        {
            return new int[]
            {
                3058286,
                2887864,
                2435912,
                2359866
            };
        }
    }

    /// <summary>
    /// Ohnwj.Rl pairs Kius.Ki with Bju.I5. Null means T reported failure.
    /// </summary>
    internal class Ohnwj
    {
        internal static string Rl
        {
            get
            {
                string result;
                if (ObjectExt.T<string>(Kius.Ki, Bju.I5, out result))
                {
                    return result;
                }
                return null;
            }
        }
    }

    internal class Pflf
    {
        internal int[] D0()
        {
            return new int[]
            {
                4126,
                7371,
                5247,
                4185,
                5011,
                7371,
                4598,
                5778,
                6250,
                6545,
                2769,
                3949,
                5896,
                5955,
                6427
            };
        }
    }

    internal class Fsqw
    {
        internal int[] N()
        {
            return new int[]
            {
                1383,
                1483,
                1208,
                1383,
                1383
            };
        }
    }

    internal class Lmxr
    {
        internal static string J
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Bcdl.E is cached in Lmxr.J and built from the Ztvzb table with 90 and 94.
    /// </summary>
    internal class Bcdl
    {
        internal static string E
        {
            get
            {
                string text = Lmxr.J;
                if (text == null)
                {
                    text = ObjectExt.T(new Ztvzb().L(), 90, 94);
                    Lmxr.J = text;
                }
                return text;
            }
        }
    }

    internal class Ozsk
    {
        internal static int[] B
        {
            get;
            set;
        }
    }

    internal class Kius
    {
        internal static int[] Ki
        {
            get
            {
                int[] dwrint = Ozsk.B;
                if (dwrint == null)
                {
                    dwrint = new Pflf().D0();
                    Ozsk.B = dwrint;
                }
                return dwrint;
            }
        }
    }

    internal class Gxhf
    {
        internal static int[] C
        {
            get;
            set;
        }
    }

    internal class Bju
    {
        internal static int[] I5
        {
            get
            {
                int[] dwrint = Gxhf.C;
                if (dwrint == null)
                {
                    // The Fsqw text is parsed into the list used by Ohnwj.Rl. A bad piece throws
                    // and Gxhf.C stays null.
                    dwrint = ObjectExt.T(new Fsqw().N(), 58, 25).Split('.').Select<string, int>(new Func<string, int>(int.Parse)).ToArray<int>();
                    Gxhf.C = dwrint;
                }
                return dwrint;
            }
        }
    }

    internal class Nmuu
    {
        internal int[] A()
        {
            return new int[]
            {
                1933
            };
        }
    }

    internal class Vkvzw
    {
        internal static string D0
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Haij.Ov is cached in Vkvzw.D0 and built from the one-element Nmuu table.
    /// </summary>
    internal class Haij
    {
        internal static string Ov
        {
            get
            {
                string text = Vkvzw.D0;
                if (text == null)
                {
                    text = ObjectExt.T(new Nmuu().A(), 63, 17);
                    Vkvzw.D0 = text;
                }
                return text;
            }
        }
    }

    internal class Roj
    {
        internal int[] Yd()
        {
            return new int[]
            {
                1787
            };
        }
    }

    internal class Zvsh
    {
        internal static string I6
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Njwpt.A5 is cached in Zvsh.I6 and built from the one-element Roj table.
    /// </summary>
    internal class Njwpt
    {
        internal static string A5
        {
            get
            {
                string text = Zvsh.I6;
                if (text == null)
                {
                    text = ObjectExt.T(new Roj().Yd(), 62, 15);
                    Zvsh.I6 = text;
                }
                return text;
            }
        }
    }

    internal class Peep
    {
        internal int[] Sd()
        {
            return new int[]
            {
                3270874,
                1993324,
                3088549,
                2078494
            };
        }
    }

    /// <summary>
    /// Dait.Q pairs Krgti.N with Jou.Ui in the try-pattern call and stores nothing itself.
    /// </summary>
    internal class Dait
    {
        internal static string Q
        {
            get
            {
                string result;
                if (ObjectExt.T<string>(Krgti.N, Jou.Ui, out result))
                {
                    return result;
                }
                return null;
            }
        }
    }

    internal class Orvi
    {
        internal int[] F()
        {
            return new int[]
            {
                6018,
                11238,
                7998,
                6378,
                7638,
                11238,
                7008,
                8808,
                9528,
                9978,
                4218,
                8178,
                10608,
                8988,
                9348
            };
        }
    }

    internal class Falb
    {
        internal int[] E()
        {
            return new int[]
            {
                2298,
                1938,
                1858,
                2218,
                2258
            };
        }
    }

    internal class Ptyv
    {
        internal static string Xc
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Zucg.B is cached in Ptyv.Xc and built from the Peep table with 74 and 85.
    /// </summary>
    internal class Zucg
    {
        internal static string B
        {
            get
            {
                string text = Ptyv.Xc;
                if (text == null)
                {
                    text = ObjectExt.T(new Peep().Sd(), 74, 85);
                    Ptyv.Xc = text;
                }
                return text;
            }
        }
    }

    internal class Oflk
    {
        internal static int[] S
        {
            get;
            set;
        }
    }

    internal class Krgti
    {
        internal static int[] N
        {
            get
            {
                int[] dwrint = Oflk.S;
                if (dwrint == null)
                {
                    dwrint = new Orvi().F();
                    Oflk.S = dwrint;
                }
                return dwrint;
            }
        }
    }

    internal class Vycu
    {
        internal static int[] R
        {
            get;
            set;
        }
    }

    internal class Jou
    {
        internal static int[] Ui
        {
            get
            {
                int[] dwrint = Vycu.R;
                if (dwrint == null)
                {
                    // The Falb text is parsed here for Dait.Q. An exception leaves Vycu.R null, so
                    // the next read retries.
                    dwrint = ObjectExt.T(new Falb().E(), 18, 40).Split('.').Select<string, int>(new Func<string, int>(int.Parse)).ToArray<int>();
                    Vycu.R = dwrint;
                }
                return dwrint;
            }
        }
    }

    internal class Yrwgm
    {
        internal int[] B4()
        {
            return new int[]
            {
                3171
            };
        }
    }

    internal class Bmhq
    {
        internal static string De
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Mdiso.C is cached in Bmhq.De and built from the one-element Yrwgm table.
    /// </summary>
    internal class Mdiso
    {
        internal static string C
        {
            get
            {
                string text = Bmhq.De;
                if (text == null)
                {
                    text = ObjectExt.T(new Yrwgm().B4(), 93, 27);
                    Bmhq.De = text;
                }
                return text;
            }
        }
    }

    internal class Yfwo
    {
        internal int[] E()
        {
            return new int[]
            {
                10905
            };
        }
    }

    internal class Mkhks
    {
        internal static string S
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Joej.Yx is cached in Mkhks.S and built from the one-element Yfwo table.
    /// </summary>
    internal class Joej
    {
        internal static string Yx
        {
            get
            {
                string text = Mkhks.S;
                if (text == null)
                {
                    text = ObjectExt.T(new Yfwo().E(), 41, 97);
                    Mkhks.S = text;
                }
                return text;
            }
        }
    }

    internal class Mewp
    {
        internal int[] M()
        {
            return new int[]
            {
                1798114,
                3305974,
                2933374,
                2830414
            };
        }
    }

    /// <summary>
    /// Fwbho.T7 pairs Ocvj.Ur with Cbcmk.Qf, and null means T reported failure.
    /// </summary>
    internal class Fwbho
    {
        internal static string T7
        {
            get
            {
                string result;
                if (ObjectExt.T<string>(Ocvj.Ur, Cbcmk.Qf, out result))
                {
                    return result;
                }
                return null;
            }
        }
    }

    internal class Itqwf
    {
        internal int[] H()
        {
            return new int[]
            {
                3880,
                6388,
                7072,
                5020,
                3994,
                4792,
                7072,
                4393,
                5533,
                5989,
                6274,
                2626,
                4735,
                6103,
                6673,
                6616
            };
        }
    }

    internal class Bsr
    {
        internal int[] P()
        {
            return new int[]
            {
                707,
                731,
                623,
                695
            };
        }
    }

    internal class Heep
    {
        internal static string Z3
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Skut.Dp is cached in Heep.Z3 and built from the Mewp table with 4 and 90.
    /// </summary>
    internal class Skut
    {
        internal static string Dp
        {
            get
            {
                string text = Heep.Z3;
                if (text == null)
                {
                    text = ObjectExt.T(new Mewp().M(), 4, 90);
                    Heep.Z3 = text;
                }
                return text;
            }
        }
    }

    internal class Ixety
    {
        internal static int[] D
        {
            get;
            set;
        }
    }

    internal class Ocvj
    {
        internal static int[] Ur
        {
            get
            {
                int[] dwrint = Ixety.D;
                if (dwrint == null)
                {
                    dwrint = new Itqwf().H();
                    Ixety.D = dwrint;
                }
                return dwrint;
            }
        }
    }

    internal class Ynfo
    {
        internal static int[] Kb
        {
            get;
            set;
        }
    }

    internal class Cbcmk
    {
        internal static int[] Qf
        {
            get
            {
                int[] dwrint = Ynfo.Kb;
                if (dwrint == null)
                {
                    // The Bsr text is parsed here for Fwbho.T7. Every '.'-separated piece must be
                    // a valid Int32.
                    dwrint = ObjectExt.T(new Bsr().P(), 71, 12).Split('.').Select<string, int>(new Func<string, int>(int.Parse)).ToArray<int>();
                    Ynfo.Kb = dwrint;
                }
                return dwrint;
            }
        }
    }

    internal class Tyue
    {
        internal int[] H()
        {
            return new int[]
            {
                8221
            };
        }
    }

    internal class Tukzu
    {
        internal static string Ni
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Kjs.Q is cached in Tukzu.Ni and built from the one-element Tyue table.
    /// </summary>
    internal class Kjs
    {
        internal static string Q
        {
            get
            {
                string text = Tukzu.Ni;
                if (text == null)
                {
                    text = ObjectExt.T(new Tyue().H(), 7, 74);
                    Tukzu.Ni = text;
                }
                return text;
            }
        }
    }

    internal class Tvso
    {
        internal int[] C()
        {
            return new int[]
            {
                7335
            };
        }
    }

    internal class Wygs
    {
        internal static string U
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Zdp.Y is cached in Wygs.U and built from the one-element Tvso table.
    /// </summary>
    internal class Zdp
    {
        internal static string Y
        {
            get
            {
                string text = Wygs.U;
                if (text == null)
                {
                    text = ObjectExt.T(new Tvso().C(), 22, 71);
                    Wygs.U = text;
                }
                return text;
            }
        }
    }

    internal class Lnbi
    {
        internal int[] St()
        {
            return new int[]
            {
                458892,
                693072,
                654102,
                440208
            };
        }
    }

    /// <summary>
    /// Gxzv.Cu pairs Vaup.U with Xykw.Z8 and recomputes on every read.
    /// </summary>
    internal class Gxzv
    {
        internal static string Cu
        {
            get
            {
                string result;
                if (ObjectExt.T<string>(Vaup.U, Xykw.Z8, out result))
                {
                    return result;
                }
                return null;
            }
        }
    }

    internal class Hlxtu
    {
        internal int[] D0()
        {
            return new int[]
            {
                5406,
                3926,
                9180,
                6516,
                5184,
                6220,
                9180,
                5702,
                7182,
                7774,
                8144,
                3408,
                5998,
                8070,
                8810
            };
        }
    }

    internal class Xatx
    {
        internal int[] O()
        {
            return new int[]
            {
                1062,
                1008,
                900,
                1008
            };
        }
    }

    internal class Bnk
    {
        internal static string L1
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Qmw.I5 is cached in Bnk.L1 and built from the Lnbi table with 72 and 18.
    /// </summary>
    internal class Qmw
    {
        internal static string I5
        {
            get
            {
                string text = Bnk.L1;
                if (text == null)
                {
                    text = ObjectExt.T(new Lnbi().St(), 72, 18);
                    Bnk.L1 = text;
                }
                return text;
            }
        }
    }

    internal class Lqn
    {
        internal static int[] M
        {
            get;
            set;
        }
    }

    /// <summary>
    /// U shares the Hlxtu array with every caller, including each evaluation of Gxzv.Cu.
    /// </summary>
    internal class Vaup
    {
        internal static int[] U
        {
            get
            {
                int[] dwrint = Lqn.M;
                if (dwrint == null)
                {
                    dwrint = new Hlxtu().D0();
                    Lqn.M = dwrint;
                }
                return dwrint;
            }
        }
    }

    internal class Xwb
    {
        internal static int[] S
        {
            get;
            set;
        }
    }
}
