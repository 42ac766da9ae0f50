namespace Main
{
	internal class Pjk
	{
		/// <summary>
		/// Each call allocates; Jes.Jp caches and shares one instance.
		/// </summary>
		internal int[] Cj()
		{
			return new int[]
			{
				7447,
				12249,
				8721,
				6957,
				8329,
				12249,
				7643,
				9603,
				10387,
				10877,
				4605,
				7055,
				10289,
				11171,
				11563,
				10583
			};
		}
	}
}
