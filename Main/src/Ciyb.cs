namespace Main
{
	internal class Ciyb
	{
		internal int[] We()
		{
			// Single-value table; Ggsp.Pj caches the string from T.
			return new int[]
			{
				8193
			};
		}
	}
}
