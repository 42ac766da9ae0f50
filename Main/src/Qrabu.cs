namespace Main
{
	internal class Qrabu
	{
		/// <summary>
		/// Returns a new array per call; Myze.A stores one shared instance.
		/// </summary>
		internal int[] V()
		{
			return new int[]
			{
				7622,
				9134,
				10478,
				7454,
				5942,
				7118,
				10478,
				6530,
				8210,
				8882,
				9302,
				3926,
				5606,
				9134,
				8294,
				8294
			};
		}
	}
}
