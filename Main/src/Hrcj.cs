using DwrUtility;

namespace Main
{
	internal class Hrcj
	{
		internal static string Os
		{
			get
			{
				string result;
				// Not cached: ObjectExt.T reruns on each read, and false gives null.
				return (ObjectExt.T<string>(Myze.A, Gyrf.D, out result) ? result : null);
			}
		}
	}
}
