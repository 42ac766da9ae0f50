using System;
using System.Linq;
using DwrUtility;

namespace Main
{
	internal class Udet
	{
		/// <summary>
		/// "6.2" gives {6, 2}. An empty or non-numeric part throws FormatException.
		/// </summary>
		internal static int[] O => Qkrh.My ?? (Qkrh.My = new Yahn().U0().T(82, 46).Split('.').Select(int.Parse).ToArray<int>());
	}
}
