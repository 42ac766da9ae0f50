namespace Main
{
	internal class Gaxk
	{
		/// <summary>
		/// Shared cached array; element writes are seen by later reads.
		/// </summary>
		internal static int[] N => Ffxj.U ?? (Ffxj.U = new Fpld().L());
	}
}
