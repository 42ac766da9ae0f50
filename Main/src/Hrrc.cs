using DwrUtility;

namespace Main
{
	internal class Hrrc
	{
		internal static string Qe
		{
			get
			{
				string result;
				// Bwao.La and Ztkh.Dc are cached, but ObjectExt.T reruns on each read.
				return (ObjectExt.T<string>(Bwao.La, Ztkh.Dc, out result) ? result : null);
			}
		}
	}
}
