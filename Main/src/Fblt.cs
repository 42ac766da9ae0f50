namespace Main
{
	internal class Fblt
	{
		/// <summary>
		/// Allocated per call; Qwhg.Ch caches only the resulting string.
		/// </summary>
		internal int[] Fy()
		{
			return new int[]
			{
				7678,
				7459,
				7167,
				7386,
				1523523,
				1570900
			};
		}
	}
}
