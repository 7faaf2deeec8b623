using System;

class ArithmethicBenchmark : BenchMark
{
	/// <summary>
	/// One Random is shared by every instance, so instances created in quick succession do not get
	/// separately time-seeded generators.
	/// </summary>
	private static Random random;
	
	static ArithmethicBenchmark()
	{
		random = new Random();
	}
	
	public ArithmethicBenchmark(int iterations) :
		base(iterations)
	{
	}
}
