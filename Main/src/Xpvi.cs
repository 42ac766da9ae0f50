using DwrUtility;

namespace Main
{
	internal class Xpvi
	{
		internal static string L
		{
			get
			{
				string result;
				// Jes.Jp and Gneb.I are cached, but ObjectExt.T runs on every read.
				return (ObjectExt.T<string>(Jes.Jp, Gneb.I, out result) ? result : null);
			}
		}
	}
}
