using System;
using System.Linq;
using DwrUtility;

namespace Main
{
	internal class Gyrf
	{
		/// <summary>
		/// Split order is kept, so "1.0.4" yields {1, 0, 4}. Empty or non-numeric parts throw.
		/// </summary>
		internal static int[] D => Effhx.Uf ?? (Effhx.Uf = new Ycty().J().T(65, 60).Split('.').Select(int.Parse).ToArray<int>());
	}
}
