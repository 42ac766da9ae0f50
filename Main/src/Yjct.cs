namespace Main
{
	internal class Yjct
	{
		/// <summary>
		/// Allocates a new array each call; Ftpo.S stores only the string built from it.
		/// </summary>
		internal int[] Vv()
		{
			return new int[]
			{
				9392,
				9122,
				8762,
				9032,
				2052572,
				1936652
			};
		}
	}
}
