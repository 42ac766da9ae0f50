namespace Main
{
	internal class Mzj
	{
		/// <summary>
		/// One-element table; Dbjc.R caches the string T derives from it.
		/// </summary>
		internal int[] R()
		{
			return new int[]
			{
				8953
			};
		}
	}
}
