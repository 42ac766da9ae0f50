namespace Main
{
	internal class Hhiq
	{
		/// <summary>
		/// Source for Naye.C, which parses the T result as dotted integers.
		/// </summary>
		internal int[] E()
		{
			return new int[]
			{
				4194,
				4434,
				3714,
				3954,
				4274
			};
		}
	}
}
