namespace Main
{
	internal class Illx
	{
		/// <summary>
		/// This method T returns the table; Qljv.Qo then calls the extension T on it.
		/// </summary>
		internal int[] T()
		{
			return new int[]
			{
				6763,
				6568,
				6308,
				6503,
				1356488,
				1369488
			};
		}
	}
}
