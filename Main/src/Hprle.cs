namespace Main
{
	internal class Hprle
	{
		/// <summary>
		/// Allocated per call; Degr.Ta caches the resulting string.
		/// </summary>
		internal int[] Q()
		{
			return new int[]
			{
				8296,
				8059,
				7743,
				7980,
				1801754,
				1664531
			};
		}
	}
}
