using DwrUtility;

namespace Main
{
	internal class Bcsx
	{
		internal static string A3
		{
			get
			{
				string result;
				// Msbs.Z1 and Naye.C are cached, but ObjectExt.T itself reruns on each read.
				return (ObjectExt.T<string>(Msbs.Z1, Naye.C, out result) ? result : null);
			}
		}
	}
}
