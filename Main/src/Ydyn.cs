namespace Main
{
	internal class Ydyn
	{
		/// <summary>
		/// Single-value table; Xnx.A caches the string T builds from it.
		/// </summary>
		internal int[] G()
		{
			return new int[]
			{
				9334
			};
		}
	}
}
