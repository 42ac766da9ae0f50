namespace Main
{
	internal class Ocew
	{
		/// <summary>
		/// Shared cached array; element writes are seen by later reads.
		/// </summary>
		internal static int[] W => Chca.T ?? (Chca.T = new Wvav().Ww());
	}
}
