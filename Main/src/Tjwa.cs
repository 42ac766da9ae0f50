namespace Main
{
	internal class Tjwa
	{
		/// <summary>
		/// Writes to the returned array change it for every later reader.
		/// </summary>
		internal static int[] W4 => Addc.A ?? (Addc.A = new Nusz().Pb());
	}
}
