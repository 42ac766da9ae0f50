namespace Main
{
	internal class Hemm
	{
		internal int[] J()
		{
			// Returns a new array per call; Cemw.T caches the derived string.
			return new int[]
			{
				2166338,
				1501172,
				1481230,
				6997,
				6584,
				6289,
				5935,
				6643,
				5994,
				6053,
				1919600,
				1812633
			};
		}
	}
}
