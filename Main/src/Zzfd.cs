namespace Main
{
	internal class Zzfd
	{
		/// <summary>
		/// Single-value table; Dqvj.F caches the string T produces from it.
		/// </summary>
		internal int[] Mj()
		{
			return new int[]
			{
				3631
			};
		}
	}
}
