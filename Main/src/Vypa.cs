namespace Main
{
	internal class Vypa
	{
		/// <summary>
		/// Returns a new array per call; Blbb.Zl caches the derived string.
		/// </summary>
		internal int[] G2()
		{
			return new int[]
			{
				364815,
				323280
			};
		}
	}
}
