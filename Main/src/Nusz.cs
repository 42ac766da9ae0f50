namespace Main
{
	internal class Nusz
	{
		/// <summary>
		/// Returns a new array per call; Tjwa.W4 keeps one shared instance.
		/// </summary>
		internal int[] Pb()
		{
			return new int[]
			{
				5757,
				6641,
				8477,
				6029,
				4805,
				5757,
				8477,
				5281,
				6641,
				7185,
				7525,
				3173,
				4669,
				6913,
				7049,
				7797
			};
		}
	}
}
