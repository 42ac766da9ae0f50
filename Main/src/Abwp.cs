namespace Main
{
	internal class Abwp
	{
		internal int[] Zf()
		{
			// Allocated per call; Wwln.On stores only the derived string.
			return new int[]
			{
				2072842,
				3236102,
				2383404,
				2043442
			};
		}
	}
}
