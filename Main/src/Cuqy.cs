namespace Main
{
	internal class Cuqy
	{
		/// <summary>
		/// Each call allocates; Msbs.Z1 caches one instance and shares it.
		/// </summary>
		internal int[] Zj()
		{
			return new int[]
			{
				3164,
				4903,
				5843,
				4151,
				3305,
				3963,
				5843,
				3634,
				4574,
				4950,
				5185,
				2177,
				3822,
				5608,
				4903,
				4856
			};
		}
	}
}
