namespace Main
{
	internal class Mprk
	{
		/// <summary>
		/// Each call allocates a fresh five-element array.
		/// </summary>
		internal int[] E8()
		{
			return new int[]
			{
				3809,
				3809,
				3377,
				4169,
				3881
			};
		}
	}
}
