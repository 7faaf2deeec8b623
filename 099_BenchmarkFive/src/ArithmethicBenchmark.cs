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

	/// <summary>
	/// Picks one of the five Derived classes at random, times 1000 calls of m() on it and adds the
	/// microseconds to microSeconds.
	/// </summary>
	public override object runOneIteration()
	{
		return timeCalls((Interface)Activator.CreateInstance(Type.GetType("Derived" + random.Next(5))));
	}
}
