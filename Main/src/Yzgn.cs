namespace Main
{
	internal class Yzgn
	{
		/// <summary>
		/// Single-value table; Nwvkx.L caches the string from T.
		/// </summary>
		internal int[] C2()
		{
			return new int[]
			{
				4003
			};
		}
	}
}
