namespace Main
{
	internal class Aqeyu
	{
		/// <summary>
		/// Cache for Fvsd.Zu. Assigning it replaces the T result.
		/// </summary>
		internal static string Z { get; set; }
	}
}
