namespace Main
{
	internal class Iijy
	{
		/// <summary>
		/// Static array property that stays null until some code assigns it.
		/// </summary>
		internal static int[] L { get; set; }
	}
}
