namespace Main
{
	internal class Bscqz
	{
		/// <summary>
		/// Returns a new single-element array per call; Rgya.Y caches the string built from it.
		/// </summary>
		internal int[] O()
		{
			return new int[]
			{
				4635
			};
		}
	}
}
