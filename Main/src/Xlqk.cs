namespace Main
{
	internal class Xlqk
	{
		/// <summary>
		/// Holds the array from Ulhr.X4; Kdfy.Z passes that instance to ObjectExt.T.
		/// </summary>
		internal static int[] O { get; set; }
	}
}
