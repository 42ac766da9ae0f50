namespace Main
{
	internal class Voxc
	{
		/// <summary>
		/// Returns a newly allocated array on each call, so callers never share it.
		/// </summary>
		internal int[] Xv()
		{
			return new int[]
			{
				3791,
				5551,
				3967,
				3175,
				3791,
				5551,
				3483,
				4363,
				4715,
				4935,
				2119,
				3043,
				4539,
				4891,
				5331
			};
		}
	}
}
