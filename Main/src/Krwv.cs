namespace Main
{
	internal class Krwv
	{
		/// <summary>
		/// Holds the array from Fwmkb.Q9. Null makes the next read rebuild it from Ylma.
		/// </summary>
		internal static int[] T { get; set; }
	}
}
