namespace Main
{
	internal class Hdzlq
	{
		/// <summary>
		/// Single-value table; Vxqg.Ae caches the string from T.
		/// </summary>
		internal int[] Pk()
		{
			return new int[]
			{
				6984
			};
		}
	}
}
