namespace Main
{
	internal class Mbxo
	{
		/// <summary>
		/// Source for Gneb.I, which is parsed after T as dotted integers.
		/// </summary>
		internal int[] D()
		{
			return new int[]
			{
				5673,
				5574,
				4584,
				5673,
				5475
			};
		}
	}
}
