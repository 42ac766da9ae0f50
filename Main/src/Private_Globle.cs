/*
 * Builds a set of lazily computed strings and integer arrays from literal integer tables, each one
 * exposed through an internal static property. Table classes return a new array on every call.
 * Holder classes keep the first computed result in an auto-property, and accessor classes fill
 * that holder on the first read while it is still null. Some strings come from one table passed
 * with two integers to the extension T. Others come from T called on one cached array with a
 * second cached array, and are taken only when that call reports success; each second array comes
 * from splitting a T result on '.' and parsing every piece as an int.
 */
using System;
using System.Linq;
using Tool.Common;
using DwrUtility;
using Tool.Models;
using Main;

namespace Main
{
	internal class Yrj
	{
		/// <summary>
		/// Reads the cache in Sszx.H and fills it from Tjas on first use. Because the test is
		/// against null, a null result from T is not remembered and is recomputed on every read.
		/// </summary>
		internal static string Is
		{
			get
			{
			  string arg_3E_0;
			  if ((arg_3E_0 = Sszx.H) == null)
			  {
					// The assignment expression both stores the value in the cache and yields it,
					// so the first read and every later read return the same string instance.
					arg_3E_0 = (Sszx.H = new Tjas().H().T(74, 6));
			  }
			  return arg_3E_0;
			}
		}
	}
	internal class Zlaf
	{
		/// <summary>
		/// Source table for Gyzr.P4. A new array is allocated on each call, so no caller can change
		/// the literal values that the next caller sees.
		/// </summary>
		internal int[] V()
		{
			return new int[]
			{
				1009183,
				1848031,
				1899103,
				1717327,
				1735903,
				1358623,
				1124959,
				1246687,
				1181551,
				969391,
				1474639
			};
		}
	}
	internal class Gnikl
	{
		/// <summary>
		/// Combines two cached arrays. Rhhx.V, the Ginr table, is the receiver, and Fuc.Kq, the
		/// numbers parsed from the Gwba table, is the argument to the T overload that has an out
		/// string.
		/// </summary>
		internal static string D
		{
			get
			{
				string result;
				// When T reports failure, the out value is discarded and null is returned, so
				// callers must check for null. On success the out string is returned unchanged.
				if (!Rhhx.V.T(Fuc.Kq, out result))
				{
					return null;
				}
				return result;
			}
		}
	}
	internal class Ginr
	{
		/// <summary>
		/// Receiver table for Gnikl.D. Rhhx.V keeps it in Mnut.X after the first read.
		/// </summary>
		internal int[] Fw()
		{
			return new int[]
			{
				5992,
				3920,
				9248,
				6584,
				5252,
				6288,
				9248,
				5770,
				7250,
				7842,
				8212,
				3476,
				5326,
				9026,
				9100,
				8508
			};
		}
	}
	internal class Gwba
	{
		/// <summary>
		/// Input for Fuc.Kq. Unlike the Ginr table, it is not used directly but is first passed
		/// through T with 67 and 81.
		/// </summary>
		internal int[] P3()
		{
			return new int[]
			{
				4522,
				4279,
				3793,
				4522,
				4117
			};
		}
	}
	internal class Tvxr
	{
		/// <summary>
		/// Backing store for Gyzr.P4. Its internal setter lets other code reset it to null, which
		/// makes the next read of P4 compute the value again.
		/// </summary>
		internal static string Fe
		{
			get;
			set;
		}
	}
	internal class Gyzr
	{
		/// <summary>
		/// Returns the string that T makes from the Zlaf table with 31 and 48. It is computed once
		/// and then served from Tvxr.Fe.
		/// </summary>
		internal static string P4
		{
			get
			{
			  string arg_3E_0;
			  if ((arg_3E_0 = Tvxr.Fe) == null)
			  {
					arg_3E_0 = (Tvxr.Fe = new Zlaf().V().T(31, 48));
			  }
			  return arg_3E_0;
			}
		}
	}
	internal class Mnut
	{
		/// <summary>
		/// Holds the Ginr array once Rhhx.V has created it. That same instance is handed to every
		/// caller, so writing into its elements would change what later calls of Gnikl.D see.
		/// </summary>
		internal static int[] X
		{
			get;
			set;
		}
	}
	internal class Rhhx
	{
		/// <summary>
		/// Lazy accessor over Mnut.X. The first read calls Ginr.Fw and stores the array it returns.
		/// </summary>
		internal static int[] V
		{
			get
			{
			  int[] arg_3E_0;
			  if ((arg_3E_0 = Mnut.X) == null)
			  {
					arg_3E_0 = (Mnut.X = new Ginr().Fw());
			  }
			  return arg_3E_0;
			}
		}
	}
	internal class Alcj
	{
		/// <summary>
		/// Cache for the parsed integer array that Fuc.Kq builds.
		/// </summary>
		internal static int[] W
		{
			get;
			set;
		}
	}
	internal class Fuc
	{
		/// <summary>
		/// Turns the Gwba table into an int array. T(67, 81) gives a string, Split cuts it at each
		/// '.', and int.Parse converts every piece, so a string such as "3.14" would become { 3, 14
		/// }. int.Parse throws for an empty or non-numeric piece, such as one left between two
		/// adjacent dots, and for a value outside the int range. When that happens nothing is
		/// cached and the next read tries again.
		/// </summary>
		internal static int[] Kq
		{
			get
			{
			  int[] arg_5F_0;
			  if ((arg_5F_0 = Alcj.W) == null)
			  {
					arg_5F_0 = (Alcj.W = new Gwba().P3().T(67, 81).Split(new char[]
					{
						 '.' 
					}).Select(new Func<string, int>(int.Parse)).ToArray<int>());
			  }
			  return arg_5F_0;
			}
		}
	}
	internal class Qdss
	{
		/// <summary>
		/// One-element table that Moxv.D passes to T with 4 and 81.
		/// </summary>
		internal int[] U8()
		{
			return new int[]
			{
				8914
			};
		}
	}
	internal class Rqzt
	{
		internal static string Nz
		{
			get;
			set;
		}
	}
	internal class Moxv
	{
		/// <summary>
		/// Lazy string made from the Qdss table with T(4, 81) and stored in Rqzt.Nz.
		/// </summary>
		internal static string D
		{
			get
			{
			  string arg_3E_0;
			  if ((arg_3E_0 = Rqzt.Nz) == null)
			  {
					arg_3E_0 = (Rqzt.Nz = new Qdss().U8().T(4, 81));
			  }
			  return arg_3E_0;
			}
		}
	}
	internal class Botn
	{
		/// <summary>
		/// Table for Mmes.Q.
		/// </summary>
		internal int[] B()
		{
			return new int[]
			{
				483585,
				885533,
				2425,
				2701,
				2540,
				2517,
				1114,
				2310,
				2678,
				2678,
				1114,
				2471,
				2678,
				641273,
				858439,
				464518,
				706616
			};
		}
	}
	internal class Uqwu
	{
		/// <summary>
		/// Same success-or-null pattern as Gnikl.D. It pairs Fool.N, the Tijm table, with Uyfar.Sv,
		/// the Kzdz table run through T and parsed.
		/// </summary>
		internal static string O
		{
			get
			{
				string result;
				// A false result from T becomes null here rather than an exception.
				if (!Fool.N.T(Uyfar.Sv, out result))
				{
					return null;
				}
				return result;
			}
		}
	}
	internal class Tijm
	{
		/// <summary>
		/// Receiver array for Uqwu.O, reached through Fool.N.
		/// </summary>
		internal int[] V()
		{
			return new int[]
			{
				5803,
				8856,
				6300,
				5022,
				6016,
				8856,
				5519,
				6939,
				7507,
				7862,
				3318,
				5519,
				7791,
				7223,
				8217
			};
		}
	}
	internal class Kzdz
	{
		/// <summary>
		/// Source of the dotted numeric string behind Uyfar.Sv.
		/// </summary>
		internal int[] Mx()
		{
			return new int[]
			{
				3368,
				3008,
				2828,
				3248,
				3068
			};
		}
	}
	internal class Mjcs
	{
		internal static string F
		{
			get;
			set;
		}
	}
	internal class Mmes
	{
		/// <summary>
		/// Reads through Mjcs.F and computes T(33, 23) on the Botn table only while the cache is
		/// null.
		/// </summary>
		internal static string Q
		{
			get
			{
			  string arg_3E_0;
			  if ((arg_3E_0 = Mjcs.F) == null)
			  {
					arg_3E_0 = (Mjcs.F = new Botn().B().T(33, 23));
			  }
			  return arg_3E_0;
			}
		}
	}
	internal class Vnzm
	{
		internal static int[] D
		{
			get;
			set;
		}
	}
	internal class Fool
	{
		/// <summary>
		/// Caches the Tijm table in Vnzm.D, so repeated reads of Uqwu.O reuse one array.
		/// </summary>
		internal static int[] N
		{
			get
			{
			  int[] arg_3E_0;
			  if ((arg_3E_0 = Vnzm.D) == null)
			  {
					arg_3E_0 = (Vnzm.D = new Tijm().V());
			  }
			  return arg_3E_0;
			}
		}
	}
	internal class Spqw
	{
		internal static int[] W
		{
			get;
			set;
		}
	}
	internal class Uyfar
	{
		/// <summary>
		/// Parses T(68, 60) of the Kzdz table into integers, splitting at each '.'. The array is
		/// stored in Spqw.W only after every piece has parsed.
		/// </summary>
		internal static int[] Sv
		{
			get
			{
			  int[] arg_5F_0;
			  if ((arg_5F_0 = Spqw.W) == null)
			  {
					arg_5F_0 = (Spqw.W = new Kzdz().Mx().T(68, 60).Split(new char[]
					{
						 '.' 
					}).Select(new Func<string, int>(int.Parse)).ToArray<int>());
			  }
			  return arg_5F_0;
			}
		}
	}
	internal class Pxvf
	{
		/// <summary>
		/// Table for Odz.W.
		/// </summary>
		internal int[] X()
		{
			return new int[]
			{
				1860
			};
		}
	}
	internal class Bgrl
	{
		internal static string J
		{
			get;
			set;
		}
	}
	internal class Odz
	{
		/// <summary>
		/// Computes T(24, 17) on the Pxvf table once and keeps the result in Bgrl.J.
		/// </summary>
		internal static string W
		{
			get
			{
			  string arg_3E_0;
			  if ((arg_3E_0 = Bgrl.J) == null)
			  {
					arg_3E_0 = (Bgrl.J = new Pxvf().X().T(24, 17));
			  }
			  return arg_3E_0;
			}
		}
	}
	internal class Jmnm
	{
		/// <summary>
		/// Table for Qyo.B0.
		/// </summary>
		internal int[] C()
		{
			return new int[]
			{
				904089,
				1655557,
				1010557,
				997055,
				873258,
				1012492,
				1545348,
				868442,
				1321060
			};
		}
	}
	internal class Bake
	{
		/// <summary>
		/// Pairs Tkgp.Ds, the Dlku table, with Cxek.Z, the array parsed from the Abfk table. It
		/// returns the out string only when T succeeds.
		/// </summary>
		internal static string O
		{
			get
			{
				string result;
				if (!Tkgp.Ds.T(Cxek.Z, out result))
				{
					return null;
				}
				return result;
			}
		}
	}
	internal class Dlku
	{
		/// <summary>
		/// Receiver array for Bake.O.
		/// </summary>
		internal int[] E()
		{
			return new int[]
			{
				1860,
				1374,
				3426,
				2454,
				1968,
				2346,
				3426,
				2157,
				2697,
				2913,
				3048,
				1320,
				2265,
				3345,
				3075
			};
		}
	}
	internal class Abfk
	{
		/// <summary>
		/// Source for the parsed array held in Cxek.Z.
		/// </summary>
		internal int[] O()
		{
			return new int[]
			{
				1333,
				1458,
				1233,
				1458,
				1483
			};
		}
	}
	internal class Reuy
	{
		internal static string D
		{
			get;
			set;
		}
	}
	internal class Qyo
	{
		/// <summary>
		/// Lazy string made from the Jmnm table with T(57, 43) and stored in Reuy.D.
		/// </summary>
		internal static string B0
		{
			get
			{
			  string arg_3E_0;
			  if ((arg_3E_0 = Reuy.D) == null)
			  {
					arg_3E_0 = (Reuy.D = new Jmnm().C().T(57, 43));
			  }
			  return arg_3E_0;
			}
		}
	}
	internal class Lbap
	{
		internal static int[] Tm
		{
			get;
			set;
		}
	}
	internal class Tkgp
	{
		/// <summary>
		/// The first read stores the Dlku array in Lbap.Tm, and later reads return that stored
		/// instance.
		/// </summary>
		internal static int[] Ds
		{
			get
			{
			  int[] arg_3E_0;
			  if ((arg_3E_0 = Lbap.Tm) == null)
			  {
					arg_3E_0 = (Lbap.Tm = new Dlku().E());
			  }
			  return arg_3E_0;
			}
		}
	}
	internal class Ytoj
	{
		internal static int[] Rc
		{
			get;
			set;
		}
	}
	internal class Cxek
	{
		/// <summary>
		/// Builds Ytoj.Rc from T(83, 25) of the Abfk table, split on '.' and parsed. An empty
		/// result string would give one empty piece, and int.Parse would then throw.
		/// </summary>
		internal static int[] Z
		{
			get
			{
			  int[] arg_5F_0;
			  if ((arg_5F_0 = Ytoj.Rc) == null)
			  {
					arg_5F_0 = (Ytoj.Rc = new Abfk().O().T(83, 25).Split(new char[]
					{
						 '.' 
					}).Select(new Func<string, int>(int.Parse)).ToArray<int>());
			  }
			  return arg_5F_0;
			}
		}
	}
	internal class Ydkq
	{
		/// <summary>
		/// One-element table for Ftcjb.X7.
		/// </summary>
		internal int[] W()
		{
			return new int[]
			{
				10166
			};
		}
	}
	internal class Djqe
	{
		internal static string J
		{
			get;
			set;
		}
	}
	internal class Ftcjb
	{
		/// <summary>
		/// Computes T(72, 98) on the Ydkq table once and caches the result in Djqe.J.
		/// </summary>
		internal static string X7
		{
			get
			{
			  string arg_3E_0;
			  if ((arg_3E_0 = Djqe.J) == null)
			  {
					arg_3E_0 = (Djqe.J = new Ydkq().W().T(72, 98));
			  }
			  return arg_3E_0;
			}
		}
	}
	internal class Bfla
	{
		/// <summary>
		/// Table for Ikam.Hg.
		/// </summary>
		internal int[] I()
		{
			return new int[]
			{
				21092,
				38568,
				33326,
				21228,
				25580,
				36933,
				25696,
				32102,
				24409,
				25874,
				20263,
				30789
			};
		}
	}
	internal class Ongy
	{
		/// <summary>
		/// Pairs Uwb.G, the Oxqc table, with Tlhj.C, the array parsed from the Ooy table. It
		/// returns null if T fails.
		/// </summary>
		internal static string I2
		{
			get
			{
				string result;
				if (!Uwb.G.T(Tlhj.C, out result))
				{
					return null;
				}
				return result;
			}
		}
	}
	internal class Oxqc
	{
		/// <summary>
		/// Receiver array for Ongy.I2, which Uwb.G caches in Gnso.Ht.
		/// </summary>
		internal int[] Oy()
		{
			return new int[]
			{
				4985,
				7124,
				8573,
				6089,
				4847,
				5813,
				8573,
				5330,
				6710,
				7262,
				7607,
				3191,
				5054,
				7400,
				6710,
				7538
			};
		}
	}
	internal class Ooy
	{
		/// <summary>
		/// Source for the parsed array in Tlhj.C.
		/// </summary>
		internal int[] Rh()
		{
			return new int[]
			{
				886,
				931,
				766,
				811,
				901
			};
		}
	}
	internal class Fweb
	{
		internal static string Sg
		{
			get;
			set;
		}
	}
	internal class Ikam
	{
		/// <summary>
		/// Lazy string made from the Bfla table with T(68, 1) and held in Fweb.Sg.
		/// </summary>
		internal static string Hg
		{
			get
			{
			  string arg_3E_0;
			  if ((arg_3E_0 = Fweb.Sg) == null)
			  {
					arg_3E_0 = (Fweb.Sg = new Bfla().I().T(68, 1));
			  }
			  return arg_3E_0;
			}
		}
	}
	internal class Gnso
	{
		internal static int[] Ht
		{
			get;
			set;
		}
	}
	internal class Uwb
	{
		internal static int[] G
		{
			get
			{
			  int[] arg_3E_0;
			  if ((arg_3E_0 = Gnso.Ht) == null)
			  {
					arg_3E_0 = (Gnso.Ht = new Oxqc().Oy());
			  }
			  return arg_3E_0;
			}
		}
	}
	internal class Wadl
	{
		internal static int[] As
		{
			get;
			set;
		}
	}
	internal class Tlhj
	{
		/// <summary>
		/// Parses T(76, 15) of the Ooy table, split at each '.', into Wadl.As.
		/// </summary>
		internal static int[] C
		{
			get
			{
			  int[] arg_5F_0;
			  if ((arg_5F_0 = Wadl.As) == null)
			  {
					arg_5F_0 = (Wadl.As = new Ooy().Rh().T(76, 15).Split(new char[]
					{
						 '.' 
					}).Select(new Func<string, int>(int.Parse)).ToArray<int>());
			  }
			  return arg_5F_0;
			}
		}
	}
	internal class Xlaj
	{
		/// <summary>
		/// One-element table for Ampc.K2.
		/// </summary>
		internal int[] V()
		{
			return new int[]
			{
				1183
			};
		}
	}
	internal class Oflc
	{
		internal static string D
		{
			get;
			set;
		}
	}
	internal class Ampc
	{
		/// <summary>
		/// Lazy string made from the Xlaj table with T(39, 11) and stored in Oflc.D.
		/// </summary>
		internal static string K2
		{
			get
			{
			  string arg_3E_0;
			  if ((arg_3E_0 = Oflc.D) == null)
			  {
					arg_3E_0 = (Oflc.D = new Xlaj().V().T(39, 11));
			  }
			  return arg_3E_0;
			}
		}
	}
	internal class Dhwn
	{
		/// <summary>
		/// Table for Pbfe.H3.
		/// </summary>
		internal int[] V()
		{
			return new int[]
			{
				2060437,
				3773085,
				3183027,
				3503095,
				4691,
				2370803,
				2114729,
				1979195,
				3010743
			};
		}
	}
	internal class Qbku
	{
		/// <summary>
		/// Pairs Efxi.I, the Esow table, with Dwvd.M, the array parsed from Kxgz. It yields null
		/// when T fails.
		/// </summary>
		internal static string Q
		{
			get
			{
				string result;
				if (!Efxi.I.T(Dwvd.M, out result))
				{
					return null;
				}
				return result;
			}
		}
	}
	internal class Esow
	{
		/// <summary>
		/// Receiver array for Qbku.Q, cached in Jtsm.G.
		/// </summary>
		internal int[] O9()
		{
			return new int[]
			{
				313,
				229,
				521,
				377,
				305,
				361,
				521,
				333,
				413,
				445,
				465,
				209,
				345,
				417,
				433,
				429
			};
		}
	}
	internal class Kxgz
	{
		/// <summary>
		/// Source for the parsed array in Dwvd.M.
		/// </summary>
		internal int[] I()
		{
			return new int[]
			{
				4281,
				3789,
				4117,
				4363
			};
		}
	}
	internal class Zaaor
	{
		internal static string Qr
		{
			get;
			set;
		}
	}
	internal class Pbfe
	{
		/// <summary>
		/// Lazy string made from the Dhwn table with T(85, 98) and stored in Zaaor.Qr.
		/// </summary>
		internal static string H3
		{
			get
			{
			  string arg_3E_0;
			  if ((arg_3E_0 = Zaaor.Qr) == null)
			  {
					arg_3E_0 = (Zaaor.Qr = new Dhwn().V().T(85, 98));
			  }
			  return arg_3E_0;
			}
		}
	}
	internal class Jtsm
	{
		internal static int[] G
		{
			get;
			set;
		}
	}
	internal class Efxi
	{
		internal static int[] I
		{
			get
			{
			  int[] arg_3E_0;
			  if ((arg_3E_0 = Jtsm.G) == null)
			  {
					arg_3E_0 = (Jtsm.G = new Esow().O9());
			  }
			  return arg_3E_0;
			}
		}
	}
	internal class Bcpz
	{
		internal static int[] Y
		{
			get;
			set;
		}
	}
	internal class Dwvd
	{
		/// <summary>
		/// Builds Bcpz.Y from T(17, 82) of the Kxgz table, split at '.' and parsed.
		/// </summary>
		internal static int[] M
		{
			get
			{
			  int[] arg_5F_0;
			  if ((arg_5F_0 = Bcpz.Y) == null)
			  {
					arg_5F_0 = (Bcpz.Y = new Kxgz().I().T(17, 82).Split(new char[]
					{
						 '.' 
					}).Select(new Func<string, int>(int.Parse)).ToArray<int>());
			  }
			  return arg_5F_0;
			}
		}
	}
	internal class Ggxw
	{
		/// <summary>
		/// Table for Ysbo.H.
		/// </summary>
		internal int[] Rx()
		{
			return new int[]
			{
				3570,
				5262,
				4745
			};
		}
	}
	internal class Pdjq
	{
		internal static string Y
		{
			get;
			set;
		}
	}
	internal class Ysbo
	{
		/// <summary>
		/// Lazy string made from the Ggxw table with T(92, 47) and stored in Pdjq.Y.
		/// </summary>
		internal static string H
		{
			get
			{
			  string arg_3E_0;
			  if ((arg_3E_0 = Pdjq.Y) == null)
			  {
					arg_3E_0 = (Pdjq.Y = new Ggxw().Rx().T(92, 47));
			  }
			  return arg_3E_0;
			}
		}
	}
	internal class Tawr
	{
		/// <summary>
		/// One-element table for Sldh.P.
		/// </summary>
		internal int[] V()
		{
			return new int[]
			{
				3625
			};
		}
	}
	internal class Dzfe
	{
		internal static string Z
		{
			get;
			set;
		}
	}
	internal class Sldh
	{
		/// <summary>
		/// Lazy string made from the Tawr table with T(36, 37) and stored in Dzfe.Z.
		/// </summary>
		internal static string P
		{
			get
			{
			  string arg_3E_0;
			  if ((arg_3E_0 = Dzfe.Z) == null)
			  {
					arg_3E_0 = (Dzfe.Z = new Tawr().V().T(36, 37));
			  }
			  return arg_3E_0;
			}
		}
	}
	internal class Vuhfm
	{
		/// <summary>
		/// Table for Uel.M6.
		/// </summary>
		internal int[] I1()
		{
			return new int[]
			{
				585707,
				553073,
				660983,
				458051
			};
		}
	}
	internal class Irgva
	{
		/// <summary>
		/// Pairs Mkuo.Vz, the Jiuuc table, with Xwkz.Oy, the array parsed from Fmin. The out value
		/// is passed on only when T returns true.
		/// </summary>
		internal static string R
		{
			get
			{
				string result;
				if (!Mkuo.Vz.T(Xwkz.Oy, out result))
				{
					return null;
				}
				return result;
			}
		}
	}
	internal class Jiuuc
	{
		/// <summary>
		/// Receiver array for Irgva.R, which Mkuo.Vz caches in Wwgm.Ho.
		/// </summary>
		internal int[] G()
		{
			return new int[]
			{
				1099,
				777,
				1757,
				1253,
				1001,
				1197,
				1757,
				1099,
				1379,
				1491,
				1561,
				665,
				1211,
				1435,
				1533
			};
		}
	}
	internal class Fmin
	{
		/// <summary>
		/// Source for the parsed array in Xwkz.Oy.
		/// </summary>
		internal int[] Mg()
		{
			return new int[]
			{
				4688,
				4973,
				4403,
				4783,
				4688
			};
		}
	}
	internal class Keia
	{
		internal static string S6
		{
			get;
			set;
		}
	}
	internal class Uel
	{
		/// <summary>
		/// Lazy string made from the Vuhfm table with T(95, 18) and stored in Keia.S6.
		/// </summary>
		internal static string M6
		{
			get
			{
			  string arg_3E_0;
			  if ((arg_3E_0 = Keia.S6) == null)
			  {
					arg_3E_0 = (Keia.S6 = new Vuhfm().I1().T(95, 18));
			  }
			  return arg_3E_0;
			}
		}
	}
	internal class Wwgm
	{
		internal static int[] Ho
		{
			get;
			set;
		}
	}
	internal class Mkuo
	{
		internal static int[] Vz
		{
			get
			{
			  int[] arg_3E_0;
			  if ((arg_3E_0 = Wwgm.Ho) == null)
			  {
					arg_3E_0 = (Wwgm.Ho = new Jiuuc().G());
			  }
			  return arg_3E_0;
			}
		}
	}
	internal class Xfige
	{
		internal static int[] C
		{
			get;
			set;
		}
	}
	internal class Xwkz
	{
		/// <summary>
		/// Builds Xfige.C from T(33, 95) of the Fmin table, split on '.' and parsed.
		/// </summary>
		internal static int[] Oy
		{
			get
			{
			  int[] arg_5F_0;
			  if ((arg_5F_0 = Xfige.C) == null)
			  {
					arg_5F_0 = (Xfige.C = new Fmin().Mg().T(33, 95).Split(new char[]
					{
						 '.' 
					}).Select(new Func<string, int>(int.Parse)).ToArray<int>());
			  }
			  return arg_5F_0;
			}
		}
	}
	internal class Tpnd
	{
		internal int[] W()
		{
			return new int[]
			{
				8046
			};
		}
	}
	internal class Aeem
	{
		internal static string N2
		{
			get;
			set;
		}
	}
	internal class Xgha
	{
		/// <summary>
		/// Lazy string made from the one-element Tpnd table with T(27, 81) and stored in Aeem.N2.
		/// </summary>
		internal static string Cp
		{
			get
			{
			  string arg_3E_0;
			  if ((arg_3E_0 = Aeem.N2) == null)
			  {
					arg_3E_0 = (Aeem.N2 = new Tpnd().W().T(27, 81));
			  }
			  return arg_3E_0;
			}
		}
	}
	internal class Xzjt
	{
		internal int[] X()
		{
			return new int[]
			{
				1526,
				1435,
				1370,
				1292,
				1448,
				1305,
				1318,
				432359,
				275085,
				477313,
				337888,
				343361
			};
		}
	}
	internal class Wuis
	{
		/// <summary>
		/// Pairs Appm.I, the Gnyd table, with Gugxj.A, the array parsed from Vwuu. It returns null
		/// when T fails.
		/// </summary>
		internal static string Ca
		{
			get
			{
				string result;
				if (!Appm.I.T(Gugxj.A, out result))
				{
					return null;
				}
				return result;
			}
		}
	}
	internal class Gnyd
	{
		/// <summary>
		/// Receiver array for Wuis.Ca, cached in Qiqr.Z9.
		/// </summary>
		internal int[] Y()
		{
			return new int[]
			{
				2299,
				3379,
				2407,
				1921,
				2299,
				3379,
				2110,
				2650,
				2866,
				3001,
				1273,
				2353,
				3244,
				2893,
				2812
			};
		}
	}
	internal class Vwuu
	{
		/// <summary>
		/// Source for the parsed array in Gugxj.A.
		/// </summary>
		internal int[] I()
		{
			return new int[]
			{
				4073,
				4478,
				3749,
				4154,
				3992
			};
		}
	}
	internal class Lyck
	{
		internal static string Lt
		{
			get;
			set;
		}
	}
	internal class Vwjg
	{
		/// <summary>
		/// Lazy string made from the Xzjt table with T(5, 13) and stored in Lyck.Lt.
		/// </summary>
		internal static string T
		{
			get
			{
			  string arg_3E_0;
			  if ((arg_3E_0 = Lyck.Lt) == null)
			  {
					arg_3E_0 = (Lyck.Lt = new Xzjt().X().T(5, 13));
			  }
			  return arg_3E_0;
			}
		}
	}
	internal class Qiqr
	{
		internal static int[] Z9
		{
			get;
			set;
		}
	}
	internal class Appm
	{
		internal static int[] I
		{
			get
			{
			  int[] arg_3E_0;
			  if ((arg_3E_0 = Qiqr.Z9) == null)
			  {
					arg_3E_0 = (Qiqr.Z9 = new Gnyd().Y());
			  }
			  return arg_3E_0;
			}
		}
	}
	internal class Bjzw
	{
		internal static int[] R
		{
			get;
			set;
		}
	}
	internal class Gugxj
	{
		/// <summary>
		/// Builds Bjzw.R from T(23, 81) of the Vwuu table, split on '.' and parsed.
		/// </summary>
		internal static int[] A
		{
			get
			{
			  int[] arg_5F_0;
			  if ((arg_5F_0 = Bjzw.R) == null)
			  {
					arg_5F_0 = (Bjzw.R = new Vwuu().I().T(23, 81).Split(new char[]
					{
						 '.' 
					}).Select(new Func<string, int>(int.Parse)).ToArray<int>());
			  }
			  return arg_5F_0;
			}
		}
	}
	internal class Asn
	{
		internal int[] Ya()
		{
			return new int[]
			{
				834
			};
		}
	}
	internal class Mjvl
	{
		internal static string A
		{
			get;
			set;
		}
	}
	internal class Zixt
	{
		/// <summary>
		/// Lazy string made from the Asn table with T(50, 8) and stored in Mjvl.A.
		/// </summary>
		internal static string Dn
		{
			get
			{
			  string arg_3E_0;
			  if ((arg_3E_0 = Mjvl.A) == null)
			  {
					arg_3E_0 = (Mjvl.A = new Asn().Ya().T(50, 8));
			  }
			  return arg_3E_0;
			}
		}
	}
	internal class Trhu
	{
		internal int[] B()
		{
			return new int[]
			{
				187080,
				252224,
				293744,
				245784
			};
		}
	}
	internal class Yduoa
	{
		/// <summary>
		/// Pairs Ehug.Si, the Ysln table, with Luqgt.F, the array parsed from Mjge. It yields null
		/// when T fails.
		/// </summary>
		internal static string M
		{
			get
			{
				string result;
				if (!Ehug.Si.T(Luqgt.F, out result))
				{
					return null;
				}
				return result;
			}
		}
	}
	internal class Ysln
	{
		/// <summary>
		/// Receiver array for Yduoa.M, cached in Ksly.C.
		/// </summary>
		internal int[] Wt()
		{
			return new int[]
			{
				889,
				1204,
				880,
				718,
				844,
				1204,
				781,
				961,
				1033,
				1078,
				502,
				682,
				961,
				1096,
				997
			};
		}
	}
	internal class Mjge
	{
		/// <summary>
		/// Source for the parsed array in Luqgt.F.
		/// </summary>
		internal int[] Q6()
		{
			return new int[]
			{
				4656,
				3776,
				4576,
				4576
			};
		}
	}
	internal class Bxjlq
	{
		internal static string D0
		{
			get;
			set;
		}
	}
	internal class Bape
	{
		/// <summary>
		/// Lazy string made from the Trhu table with T(16, 8) and stored in Bxjlq.D0.
		/// </summary>
		internal static string Y
		{
			get
			{
			  string arg_3E_0;
			  if ((arg_3E_0 = Bxjlq.D0) == null)
			  {
					arg_3E_0 = (Bxjlq.D0 = new Trhu().B().T(16, 8));
			  }
			  return arg_3E_0;
			}
		}
	}
	internal class Ksly
	{
		internal static int[] C
		{
			get;
			set;
		}
	}
	internal class Ehug
	{
		internal static int[] Si
		{
			get
			{
			  int[] arg_3E_0;
			  if ((arg_3E_0 = Ksly.C) == null)
			  {
					arg_3E_0 = (Ksly.C = new Ysln().Wt());
			  }
			  return arg_3E_0;
			}
		}
	}
	internal class Wryx
	{
		internal static int[] S4
		{
			get;
			set;
		}
	}
	internal class Luqgt
	{
		/// <summary>
		/// Builds Wryx.S4 from T(96, 80) of the Mjge table, split on '.' and parsed.
		/// </summary>
		internal static int[] F
		{
			get
			{
			  int[] arg_5F_0;
			  if ((arg_5F_0 = Wryx.S4) == null)
			  {
					arg_5F_0 = (Wryx.S4 = new Mjge().Q6().T(96, 80).Split(new char[]
					{
						 '.' 
					}).Select(new Func<string, int>(int.Parse)).ToArray<int>());
			  }
			  return arg_5F_0;
			}
		}
	}
	internal class Lbbo
	{
		internal int[] Kw()
		{
			return new int[]
			{
				6087
			};
		}
	}
	internal class Zmxsc
	{
		internal static string M
		{
			get;
			set;
		}
	}
	internal class Kbcs
	{
		/// <summary>
		/// Lazy string made from the Lbbo table with T(87, 60) and stored in Zmxsc.M.
		/// </summary>
		internal static string Eo
		{
			get
			{
			  string arg_3E_0;
			  if ((arg_3E_0 = Zmxsc.M) == null)
			  {
					arg_3E_0 = (Zmxsc.M = new Lbbo().Kw().T(87, 60));
			  }
			  return arg_3E_0;
			}
		}
	}
	internal class Wius
	{
		/// <summary>
		/// Table for Mpdc.Y3, which passes it to T with 2 and 45.
		/// </summary>
		internal int[] Cu()
		{
			return new int[]
			{
				916337,
				1031132,
				2938772,
				369902,
				1712,
				1577,
				5402,
				2432,
				3017,
				2342,
				2567,
				2657,
				1712,
				1577,
				5402,
				2522,
				2972,
				3107,
				3062,
				2657,
				369947,
				1129952,
				369902,
				4142,
				5267,
				2432,
				4457,
				2342,
				2567,
				4142,
				5267,
				2522,
				4412,
				4547,
				4502,
				369947,
				1652222,
				1144892,
				968312,
				1177157,
				369902,
				1247447,
				1611947,
				369947
			};
		}
	}
	internal class Upaz
	{
		/// <summary>
		/// Pairs Qlcz.H, the Hmic table, with Wolm.Lo, the array parsed from Riky. It returns null
		/// when T fails.
		/// </summary>
		internal static string Ys
		{
			get
			{
				string result;
				if (!Qlcz.H.T(Wolm.Lo, out result))
				{
					return null;
				}
				return result;
			}
		}
	}
	internal class Hmic
	{
		/// <summary>
		/// Receiver array for Upaz.Ys, cached in Ynhc.X.
		/// </summary>
		internal int[] B6()
		{
			return new int[]
			{
				4056,
				2346,
				5631,
				4011,
				3201,
				3831,
				5631,
				3516,
				4416,
				4776,
				5001,
				2121,
				3516,
				5091,
				4551,
				4506
			};
		}
	}
	internal class Riky
	{
		/// <summary>
		/// Source for the parsed array in Wolm.Lo.
		/// </summary>
		internal int[] M()
		{
			return new int[]
			{
				3737,
				3807,
				3317,
				3807,
				3527
			};
		}
	}
	internal class Idwt
	{
		internal static string R
		{
			get;
			set;
		}
	}
	internal class Mpdc
	{
		/// <summary>
		/// Lazy string made from the Wius table and held in Idwt.R.
		/// </summary>
		internal static string Y3
		{
			get
			{
			  string arg_3E_0;
			  if ((arg_3E_0 = Idwt.R) == null)
			  {
					arg_3E_0 = (Idwt.R = new Wius().Cu().T(2, 45));
			  }
			  return arg_3E_0;
			}
		}
	}
	internal class Ynhc
	{
		internal static int[] X
		{
			get;
			set;
		}
	}
	internal class Qlcz
	{
		internal static int[] H
		{
			get
			{
			  int[] arg_3E_0;
			  if ((arg_3E_0 = Ynhc.X) == null)
			  {
					arg_3E_0 = (Ynhc.X = new Hmic().B6());
			  }
			  return arg_3E_0;
			}
		}
	}
	internal class Mopn
	{
		internal static int[] Xp
		{
			get;
			set;
		}
	}
	internal class Wolm
	{
		/// <summary>
		/// Builds Mopn.Xp from T(97, 70) of the Riky table, split on '.' and parsed.
		/// </summary>
		internal static int[] Lo
		{
			get
			{
			  int[] arg_5F_0;
			  if ((arg_5F_0 = Mopn.Xp) == null)
			  {
					arg_5F_0 = (Mopn.Xp = new Riky().M().T(97, 70).Split(new char[]
					{
						 '.' 
					}).Select(new Func<string, int>(int.Parse)).ToArray<int>());
			  }
			  return arg_5F_0;
			}
		}
	}
	internal class Kgdr
	{
		internal int[] K()
		{
			return new int[]
			{
				2668,
				3276,
				3244
			};
		}
	}
	internal class Pioms
	{
		internal static string B
		{
			get;
			set;
		}
	}
	internal class Ghfl
	{
		/// <summary>
		/// Lazy string made from the Kgdr table with T(12, 32) and stored in Pioms.B.
		/// </summary>
		internal static string P3
		{
			get
			{
			  string arg_3E_0;
			  if ((arg_3E_0 = Pioms.B) == null)
			  {
					arg_3E_0 = (Pioms.B = new Kgdr().K().T(12, 32));
			  }
			  return arg_3E_0;
			}
		}
	}
	internal class Zrmhc
	{
		internal int[] Y()
		{
			return new int[]
			{
				9516
			};
		}
	}
	internal class Fgmm
	{
		internal static string O
		{
			get;
			set;
		}
	}
	internal class Cvee
	{
		/// <summary>
		/// Lazy string made from the Zrmhc table with T(10, 98) and stored in Fgmm.O.
		/// </summary>
		internal static string O
		{
			get
			{
			  string arg_3E_0;
			  if ((arg_3E_0 = Fgmm.O) == null)
			  {
					arg_3E_0 = (Fgmm.O = new Zrmhc().Y().T(10, 98));
			  }
			  return arg_3E_0;
			}
		}
	}
	internal class Muik
	{
		internal int[] Oh()
		{
			return new int[]
			{
				688266,
				1039536,
				701793,
				545814
			};
		}
	}
	internal class Wycsp
	{
		/// <summary>
		/// Pairs Avscw.K, the Uwbo table, with Essl.M, the array parsed from Tzef. It returns null
		/// when T fails.
		/// </summary>
		internal static string H
		{
			get
			{
				string result;
				if (!Avscw.K.T(Essl.M, out result))
				{
					return null;
				}
				return result;
			}
		}
	}
	internal class Uwbo
	{
		/// <summary>
		/// Receiver array for Wycsp.H, cached in Kmqvk.G.
		/// </summary>
		internal int[] I2()
		{
			return new int[]
			{
				380,
				585,
				625,
				445,
				355,
				425,
				625,
				390,
				490,
				530,
				555,
				235,
				400,
				595,
				520,
				585
			};
		}
	}
	internal class Tzef
	{
		/// <summary>
		/// Source for the parsed array in Essl.M.
		/// </summary>
		internal int[] Ls()
		{
			return new int[]
			{
				3953,
				3442,
				3953
			};
		}
	}
	internal class Nmo
	{
		internal static string O
		{
			get;
			set;
		}
	}
	internal class Ovgt
	{
		/// <summary>
		/// Lazy string made from the Muik table with T(36, 27) and stored in Nmo.O.
		/// </summary>
		internal static string Kt
		{
			get
			{
			  string arg_3E_0;
			  if ((arg_3E_0 = Nmo.O) == null)
			  {
					arg_3E_0 = (Nmo.O = new Muik().Oh().T(36, 27));
			  }
			  return arg_3E_0;
			}
		}
	}
	internal class Kmqvk
	{
		internal static int[] G
		{
			get;
			set;
		}
	}
	internal class Avscw
	{
		internal static int[] K
		{
			get
			{
			  int[] arg_3E_0;
			  if ((arg_3E_0 = Kmqvk.G) == null)
			  {
					arg_3E_0 = (Kmqvk.G = new Uwbo().I2());
			  }
			  return arg_3E_0;
			}
		}
	}
	internal class Izqc
	{
		internal static int[] J4
		{
			get;
			set;
		}
	}
	internal class Essl
	{
		/// <summary>
		/// Builds Izqc.J4 from T(84, 73) of the Tzef table, split on '.' and parsed.
		/// </summary>
		internal static int[] M
		{
			get
			{
			  int[] arg_5F_0;
			  if ((arg_5F_0 = Izqc.J4) == null)
			  {
					arg_5F_0 = (Izqc.J4 = new Tzef().Ls().T(84, 73).Split(new char[]
					{
						 '.' 
					}).Select(new Func<string, int>(int.Parse)).ToArray<int>());
			  }
			  return arg_5F_0;
			}
		}
	}
	internal class Crvt
	{
		internal int[] Jv()
		{
			return new int[]
			{
				1861548,
				2790648,
				2933376,
				3089936
			};
		}
	}
	internal class Exlv
	{
		internal static string X3
		{
			get;
			set;
		}
	}
	internal class Zhej
	{
		/// <summary>
		/// Lazy string made from the Crvt table with T(4, 76) and stored in Exlv.X3.
		/// </summary>
		internal static string D
		{
			get
			{
			  string arg_3E_0;
			  if ((arg_3E_0 = Exlv.X3) == null)
			  {
					arg_3E_0 = (Exlv.X3 = new Crvt().Jv().T(4, 76));
			  }
			  return arg_3E_0;
			}
		}
	}
	internal class Kuj
	{
		internal int[] Yv()
		{
			return new int[]
			{
				6691
			};
		}
	}
	internal class Nzxx
	{
		internal static string U
		{
			get;
			set;
		}
	}
	internal class Sgqp
	{
		/// <summary>
		/// Lazy string made from the Kuj table with T(79, 58) and stored in Nzxx.U.
		/// </summary>
		internal static string Bh
		{
			get
			{
			  string arg_3E_0;
			  if ((arg_3E_0 = Nzxx.U) == null)
			  {
					arg_3E_0 = (Nzxx.U = new Kuj().Yv().T(79, 58));
			  }
			  return arg_3E_0;
			}
		}
	}
	internal class Gpna
	{
		/// <summary>
		/// Returns a newly allocated table on each call.
		/// </summary>
		internal int[] E()
		{
			return new int[]
			{
				2226,
				553026,
				1609851,
				1468011,
				901191,
				899166,
				899076,
				1653006,
				1821,
				899166,
				956091,
				1659306,
				1866,
				1174611,
				2938161,
				966936,
				908886,
				1673886,
				1468011,
				4116,
				1027506,
				1166781,
				1716411,
				1147926,
				4206,
				901191,
				899166,
				966936,
				1349661,
				1129971,
				1716411,
				1147926,
				1000731,
				963336,
				1415226,
				606,
				471,
				2271,
				553026,
				1098156,
				1673886,
				1468011,
				4116,
				1027506,
				1166781,
				1716411,
				1147926,
				4206,
				1716411,
				1000731,
				963336,
				1415226,
				1174611,
				2938161,
				1657101,
				1739541,
				1584066,
				965811,
				1261821,
				956091,
				1659306,
				4116,
				1405236,
				1732521,
				1012296,
				968286,
				4206,
				951816,
				1485966,
				606,
				471,
				2316,
				553026,
				1609851,
				1468011,
				901191,
				899166,
				899076,
				1653006,
				1821,
				899166
			};
		}
	}
	internal class Sobo
	{
		/// <summary>
		/// Pairs Psfo.T with Rwf.Ce through the out-string overload of T. A failed call yields
		/// null, and a successful one returns the out string.
		/// </summary>
		internal static string St
		{
			get
			{
				string result;
				if (!Psfo.T.T(Rwf.Ce, out result))
				{
					return null;
				}
				return result;
			}
		}
	}
}
