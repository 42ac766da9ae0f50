namespace Main
{
	internal class Qqwg
	{
		/// <summary>
		/// One-element table; Sehg.I caches the T result.
		/// </summary>
		internal int[] Pn()
		{
			return new int[]
			{
				2588
			};
		}
	}
}
