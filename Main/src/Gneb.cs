using System;
using System.Linq;
using DwrUtility;

namespace Main
{
	internal class Gneb
	{
		/// <summary>
		/// "2.5" becomes {2, 5}. A trailing dot leaves an empty part, which throws.
		/// </summary>
		internal static int[] I => Bldj.R ?? (Bldj.R = new Mbxo().D().T(30, 99).Split('.').Select(int.Parse).ToArray<int>());
	}
}
