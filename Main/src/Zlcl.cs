namespace Main
{
	internal class Zlcl
	{
		/// <summary>
		/// One-element table; Kcoe.Wu turns it into a string through T.
		/// </summary>
		internal int[] O()
		{
			return new int[]
			{
				4159
			};
		}
	}
}
