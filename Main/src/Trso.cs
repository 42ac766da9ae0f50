namespace Main
{
	internal class Trso
	{
		/// <summary>
		/// Returns a new array per call; the derived string lives in Acfr.G.
		/// </summary>
		internal int[] B()
		{
			return new int[]
			{
				5551
			};
		}
	}
}
