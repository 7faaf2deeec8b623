/*
 * Gets an iteration count from Iterations, builds the benchmark with it, runs it once and prints
 * what run returns.
 */
using System;

public static class TenModule
{
	public static void main()
	{
		ArithmethicBenchmark benchmark = null;
		Iterations iterations = null;
		iterations = new Iterations();
		benchmark = new ArithmethicBenchmark(iterations.GetIterationsForTenPossibleTypes());
		Console.WriteLine(benchmark.run());
	}

	private static void Main(string[] argv)
	{
		TenModule.main();
	}
}
