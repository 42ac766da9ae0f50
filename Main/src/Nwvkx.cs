using DwrUtility;

namespace Main
{
	internal class Nwvkx
	{
		/// <summary>
		/// T runs only while Wahx.Ql is null.
		/// </summary>
		internal static string L => Wahx.Ql ?? (Wahx.Ql = new Yzgn().C2().T(26, 41));
	}
}
