using System;
using System.Linq;
using DwrUtility;

namespace Main
{
	internal class Naye
	{
		/// <summary>
		/// "3.0.1" gives {3, 0, 1}. Two dots in a row leave an empty part, and int.Parse throws on
		/// it.
		/// </summary>
		internal static int[] C => Avh.Tg ?? (Avh.Tg = new Hhiq().E().T(34, 80).Split('.').Select(int.Parse).ToArray<int>());
	}
}
