namespace Main
{
	internal class Qkrh
	{
		/// <summary>
		/// Cache for Udet.O. It stays unassigned if int.Parse throws.
		/// </summary>
		internal static int[] My { get; set; }
	}
}
