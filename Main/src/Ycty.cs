namespace Main
{
	internal class Ycty
	{
		/// <summary>
		/// Feeds Gyrf.D, which splits the T result on dots and parses each part.
		/// </summary>
		internal int[] J()
		{
			return new int[]
			{
				3425,
				3185,
				2825,
				3305,
				3065
			};
		}
	}
}
