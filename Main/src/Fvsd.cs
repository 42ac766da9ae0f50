using DwrUtility;

namespace Main
{
	internal class Fvsd
	{
		/// <summary>
		/// T runs only while Aqeyu.Z is null.
		/// </summary>
		internal static string Zu => Aqeyu.Z ?? (Aqeyu.Z = new Xoprj().Fy().T(66, 78));
	}
}
