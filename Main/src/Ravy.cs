namespace Main
{
	internal class Ravy
	{
		/// <summary>
		/// Returns a new array every call; Ynyq.I keeps only the derived string.
		/// </summary>
		internal int[] F()
		{
			return new int[]
			{
				1728
			};
		}
	}
}
