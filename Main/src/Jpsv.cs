namespace Main
{
	internal class Jpsv
	{
		internal int[] H()
		{
			// Source for Gncv.V, which is split on dots after T.
			return new int[]
			{
				368,
				398,
				338,
				392,
				386
			};
		}
	}
}
