namespace Main
{
	internal class Jes
	{
		/// <summary>
		/// Shared cached array; changing its elements changes what every later read sees.
		/// </summary>
		internal static int[] Jp => Squs.H ?? (Squs.H = new Pjk().Cj());
	}
}
