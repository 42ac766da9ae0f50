namespace Main
{
	internal class Iufg
	{
		/// <summary>
		/// Cache for Qljv.Qo. Null forces a new T call.
		/// </summary>
		internal static string D { get; set; }
	}
}
