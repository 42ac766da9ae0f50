using DwrUtility;

namespace Main
{
	internal class Kdfy
	{
		internal static string Z
		{
			get
			{
				string result;
				// Not cached: ObjectExt.T runs on every read, and a false return yields null.
				return (ObjectExt.T<string>(Ulhr.X4, Stsa.Q, out result) ? result : null);
			}
		}
	}
}
