using DwrUtility;

namespace Main
{
	internal class Uoqs
	{
		internal static string Wu
		{
			get
			{
				string result;
				// Ocew.W and Gncv.V are cached, but ObjectExt.T reruns on each read.
				return (ObjectExt.T<string>(Ocew.W, Gncv.V, out result) ? result : null);
			}
		}
	}
}
