namespace Main
{
	internal class Lgu
	{
		/// <summary>
		/// Cache behind Kcoe.Wu. Assigning it directly means T is not called.
		/// </summary>
		internal static string Ql { get; set; }
	}
}
