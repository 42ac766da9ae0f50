using DwrUtility;

namespace Main
{
	internal class Tsrpf
	{
		internal static string Sx
		{
			get
			{
				string result;
				// Not cached: ObjectExt.T runs on every read, and false yields null.
				return (ObjectExt.T<string>(Pciz.I, Ybtf.Sk, out result) ? result : null);
			}
		}
	}
}
