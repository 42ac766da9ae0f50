namespace Main
{
	internal class Zkkl
	{
		/// <summary>
		/// Returns a new array per call; Eeaa.L keeps the derived string.
		/// </summary>
		internal int[] Un()
		{
			return new int[]
			{
				5198
			};
		}
	}
}
