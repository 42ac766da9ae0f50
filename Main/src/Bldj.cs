namespace Main
{
	internal class Bldj
	{
		/// <summary>
		/// Cache for Gneb.I. It is not assigned if int.Parse throws.
		/// </summary>
		internal static int[] R { get; set; }
	}
}
