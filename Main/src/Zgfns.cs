namespace Main
{
	internal class Zgfns
	{
		/// <summary>
		/// Feeds Stsa.Q, which parses its dotted string into integers.
		/// </summary>
		internal int[] Z()
		{
			return new int[]
			{
				538,
				458,
				530,
				474
			};
		}
	}
}
