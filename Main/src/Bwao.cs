namespace Main
{
	internal class Bwao
	{
		/// <summary>
		/// Returns the cached instance, so element writes persist across reads.
		/// </summary>
		internal static int[] La => Mqwd.Z ?? (Mqwd.Z = new Csoa().O7());
	}
}
