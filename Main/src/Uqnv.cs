namespace Main
{
	internal class Uqnv
	{
		/// <summary>
		/// Returns a new array each call; Emf.C reads it as a dotted integer list.
		/// </summary>
		internal int[] Al()
		{
			return new int[]
			{
				3729,
				3954,
				3504,
				4329,
				3804
			};
		}
	}
}
