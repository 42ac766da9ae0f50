namespace Main
{
	internal class Clbu
	{
		/// <summary>
		/// Returns a new array per call; Ulhr.X4 keeps one shared instance of it.
		/// </summary>
		internal int[] F3()
		{
			return new int[]
			{
				734,
				1062,
				774,
				630,
				742,
				1062,
				686,
				846,
				910,
				950,
				438,
				630,
				998,
				966,
				958
			};
		}
	}
}
