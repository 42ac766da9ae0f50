using DwrUtility;

namespace Main
{
	internal class Xran
	{
		internal static string H
		{
			get
			{
				string result;
				// Tjwa.W4 and Udet.O are cached, but ObjectExt.T reruns on each read.
				return (ObjectExt.T<string>(Tjwa.W4, Udet.O, out result) ? result : null);
			}
		}
	}
}
