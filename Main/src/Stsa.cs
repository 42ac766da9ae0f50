using System;
using System.Linq;
using DwrUtility;

namespace Main
{
	internal class Stsa
	{
		/// <summary>
		/// Parts keep their dot order, so "10.2" becomes {10, 2}. A bad part throws
		/// FormatException.
		/// </summary>
		internal static int[] Q => Bica.L ?? (Bica.L = new Zgfns().Z().T(90, 8).Split('.').Select(int.Parse).ToArray<int>());
	}
}
