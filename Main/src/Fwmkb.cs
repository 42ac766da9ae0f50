namespace Main
{
	internal class Fwmkb
	{
		/// <summary>
		/// Returns the cached instance, so element edits are visible to later readers.
		/// </summary>
		internal static int[] Q9 => Krwv.T ?? (Krwv.T = new Ylma().Dx());
	}
}
