using System;
using System.Linq;
using DwrUtility;

namespace Main
{
	internal class Emf
	{
		/// <summary>
		/// Splits on dots and parses each part, so "4.1" gives {4, 1}. An empty or non-numeric part
		/// makes int.Parse throw, and a null result from T makes Split throw.
		/// </summary>
		internal static int[] C => Dsvo.B ?? (Dsvo.B = new Uqnv().Al().T(54, 75).Split('.').Select(int.Parse).ToArray<int>());
	}
}
