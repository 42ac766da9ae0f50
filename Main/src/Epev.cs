using DwrUtility;

namespace Main
{
	internal class Epev
	{
		internal static string R
		{
			get
			{
				string result;
				// No caching here; a false return from ObjectExt.T gives null.
				return (ObjectExt.T<string>(Fwmkb.Q9, Fcg.L, out result) ? result : null);
			}
		}
	}
}
