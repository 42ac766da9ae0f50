namespace Main
{
	internal class Tkho
	{
		/// <summary>
		/// One-element table; Oxxhx.Q caches the T result.
		/// </summary>
		internal int[] Q()
		{
			return new int[]
			{
				6817
			};
		}
	}
}
