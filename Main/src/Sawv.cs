namespace Main
{
	internal class Sawv
	{
		/// <summary>
		/// Feeds Fcg.L, which parses the T result as dot-separated integers.
		/// </summary>
		internal int[] S()
		{
			return new int[]
			{
				3213,
				3661,
				2957,
				3469,
				3085
			};
		}
	}
}
