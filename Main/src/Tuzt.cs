namespace Main
{
	internal class Tuzt
	{
		/// <summary>
		/// Returns the same cached array each time, so an edit by one caller is seen by all.
		/// </summary>
		internal static int[] N => Mscsv.C ?? (Mscsv.C = new Bjgz().Y());
	}
}
