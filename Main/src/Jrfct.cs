namespace Main
{
	internal class Jrfct
	{
		internal int[] Kj()
		{
			// One-element table; Fqpf.K5 caches the T result.
			return new int[]
			{
				9189
			};
		}
	}
}
