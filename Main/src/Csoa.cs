namespace Main
{
	internal class Csoa
	{
		/// <summary>
		/// Returns a new array per call; Bwao.La keeps one shared instance.
		/// </summary>
		internal int[] O7()
		{
			return new int[]
			{
				476,
				611,
				646,
				466,
				376,
				446,
				646,
				411,
				511,
				551,
				576,
				256,
				376,
				616,
				601,
				526
			};
		}
	}
}
