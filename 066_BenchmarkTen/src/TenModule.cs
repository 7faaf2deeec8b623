using System;

public static class TenModule
{
	public static void main()
	{
		ArithmethicBenchmark ari = null;
		Iterations its = null;
		its = new Iterations();
		// Iteration count comes from Iterations, not from argv.
		ari = new ArithmethicBenchmark(its.GetIterationsForTenPossibleTypes());
		Console.WriteLine(ari.run());
	}

	/// <summary>
	/// Entry point; command-line arguments are ignored.
	/// </summary>
	private static void Main(string[] argv)
	{
		TenModule.main();
	}
}
