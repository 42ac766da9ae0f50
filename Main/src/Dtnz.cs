namespace Main
{
	internal class Dtnz
	{
		/// <summary>
		/// Returns a new array per call; Jaqu.X caches the derived string.
		/// </summary>
		internal int[] Kk()
		{
			return new int[]
			{
				8497,
				10565,
				10941,
				10001,
				9155
			};
		}
	}
}
