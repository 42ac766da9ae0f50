using System;
using System.Linq;
using DwrUtility;

namespace Main
{
	internal class Ztkh
	{
		/// <summary>
		/// "5.3.0" gives {5, 3, 0}. Empty or non-numeric parts throw.
		/// </summary>
		internal static int[] Dc => Ijsg.Q ?? (Ijsg.Q = new Gyex().Ei().T(39, 66).Split('.').Select(int.Parse).ToArray<int>());
	}
}
