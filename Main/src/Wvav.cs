namespace Main
{
	internal class Wvav
	{
		internal int[] Ww()
		{
			// Returns a new array per call; Ocew.W caches one shared instance.
			return new int[]
			{
				3078,
				4256,
				4788,
				3420,
				2736,
				3268,
				4788,
				3002,
				3762,
				4066,
				4256,
				1824,
				3382,
				4598,
				4180,
				4256
			};
		}
	}
}
