namespace Main
{
	internal class Xoprj
	{
		/// <summary>
		/// Returns a new array per call; Fvsd.Zu caches the derived string.
		/// </summary>
		internal int[] Fy()
		{
			return new int[]
			{
				1897026,
				1681044
			};
		}
	}
}
