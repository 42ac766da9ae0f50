namespace Main
{
	internal class Ulhr
	{
		/// <summary>
		/// Unlike Stsa.Q, this caches the table as it is, without calling T.
		/// </summary>
		internal static int[] X4 => Xlqk.O ?? (Xlqk.O = new Clbu().F3());
	}
}
