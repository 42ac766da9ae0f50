namespace Main
{
	internal class Mkmm
	{
		/// <summary>
		/// Source for Qodl.Lg, which is split on dots after T.
		/// </summary>
		internal int[] Jz()
		{
			return new int[]
			{
				4807,
				4625,
				4261,
				4625,
				4716
			};
		}
	}
}
