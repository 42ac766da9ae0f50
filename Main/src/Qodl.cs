using System;
using System.Linq;
using DwrUtility;

namespace Main
{
	internal class Qodl
	{
		/// <summary>
		/// "8.1" becomes {8, 1}. Two dots in a row produce an empty part, which throws.
		/// </summary>
		internal static int[] Lg => Fyu.O ?? (Fyu.O = new Mkmm().Jz().T(75, 91).Split('.').Select(int.Parse).ToArray<int>());
	}
}
