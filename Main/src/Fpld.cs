namespace Main
{
	internal class Fpld
	{
		/// <summary>
		/// Returns a new array per call; Gaxk.N caches one shared instance.
		/// </summary>
		internal int[] L()
		{
			return new int[]
			{
				3341,
				4223,
				5231,
				3719,
				2963,
				3551,
				5231,
				3257,
				4097,
				4433,
				4643,
				1955,
				3425,
				4181,
				4853,
				5063,
				4895
			};
		}
	}
}
