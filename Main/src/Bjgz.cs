namespace Main
{
	internal class Bjgz
	{
		/// <summary>
		/// Builds a new array on every call; Tuzt.N keeps one of them.
		/// </summary>
		internal int[] Y()
		{
			return new int[]
			{
				1226,
				1828,
				1324,
				1072,
				1268,
				1828,
				1170,
				1450,
				1562,
				1632,
				736,
				1016,
				1800,
				1688,
				1730,
				1548
			};
		}
	}
}
