namespace Main
{
	internal class Ylma
	{
		/// <summary>
		/// Returns a new array per call; Fwmkb.Q9 keeps one shared instance.
		/// </summary>
		internal int[] Dx()
		{
			return new int[]
			{
				2409,
				3279,
				3656,
				2612,
				2090,
				2496,
				3656,
				2293,
				2873,
				3105,
				3250,
				1394,
				2409,
				3192,
				3134,
				3482
			};
		}
	}
}
