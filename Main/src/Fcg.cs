using System;
using System.Linq;
using DwrUtility;

namespace Main
{
	internal class Fcg
	{
		/// <summary>
		/// Each dot-separated part must parse as an int; "7.12" yields {7, 12}.
		/// </summary>
		internal static int[] L => Hrw.G ?? (Hrw.G = new Sawv().S().T(13, 64).Split('.').Select(int.Parse).ToArray<int>());
	}
}
