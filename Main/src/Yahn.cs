namespace Main
{
	internal class Yahn
	{
		/// <summary>
		/// Feeds Udet.O, which parses the T result as dotted integers.
		/// </summary>
		internal int[] U0()
		{
			return new int[]
			{
				2566,
				2658,
				2198,
				2474,
				2520
			};
		}
	}
}
