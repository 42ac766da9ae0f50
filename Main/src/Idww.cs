namespace Main
{
	internal class Idww
	{
		/// <summary>
		/// Allocated per call; Qcsxt.Od stores only the derived string.
		/// </summary>
		internal int[] A3()
		{
			return new int[]
			{
				1041786,
				782675,
				843873,
				1411305
			};
		}
	}
}
