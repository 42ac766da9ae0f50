namespace Main
{
	internal class Jxub
	{
		/// <summary>
		/// Returns a new array per call; Ghquk.K keeps only the derived string.
		/// </summary>
		internal int[] C9()
		{
			return new int[]
			{
				1226785,
				1915245,
				1410587,
				1209385
			};
		}
	}
}
