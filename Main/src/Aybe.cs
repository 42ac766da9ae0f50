namespace Main
{
	internal class Aybe
	{
		/// <summary>
		/// Cache for Wwln.On. Null forces a new T call.
		/// </summary>
		internal static string C7 { get; set; }
	}
}
