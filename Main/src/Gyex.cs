namespace Main
{
	internal class Gyex
	{
		/// <summary>
		/// Feeds Ztkh.Dc, which parses the T result as dotted integers.
		/// </summary>
		internal int[] Ei()
		{
			return new int[]
			{
				3537,
				3075,
				3339,
				3603
			};
		}
	}
}
