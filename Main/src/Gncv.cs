using System;
using System.Linq;
using DwrUtility;

namespace Main
{
	internal class Gncv
	{
		/// <summary>
		/// "9.4" becomes {9, 4}. An empty part throws FormatException.
		/// </summary>
		internal static int[] V => Zmcq.Qr ?? (Zmcq.Qr = new Jpsv().H().T(62, 6).Split('.').Select(int.Parse).ToArray<int>());
	}
}
