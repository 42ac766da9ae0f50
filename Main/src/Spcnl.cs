using DwrUtility;

namespace Main
{
	internal class Spcnl
	{
		internal static string O
		{
			get
			{
				string result;
				// Not cached: ObjectExt.T runs on each read, and false yields null.
				return (ObjectExt.T<string>(Gaxk.N, Qodl.Lg, out result) ? result : null);
			}
		}
	}
}
