/*
 * Runs all Cobra tests, then builds an ArithmethicBenchmark sized by the ten-possible-types count
 * (100) and prints its run result. Any exception prints debugging tips and propagates.
 */
using System.Diagnostics.CodeAnalysis;
using Cobra.Lang;

public class Application {
	private int _ih_invariantGuard;

	public virtual void Main() {
		try {
			CobraCore.RunAllTests();
			{
				ArithmethicBenchmark benchmark = null;
				Iterations iterations = null;
				iterations = new Iterations();
				benchmark = new ArithmethicBenchmark(iterations.GetIterationsForTenPossibleTypes());
				CobraImp.PrintLine(CobraImp._printStringMaker.MakeString(benchmark.run()));
			}
		} catch {
			CobraCore.PrintDebuggingTips();
			// A bare throw keeps the original stack trace.
			throw;
		}
	}
	public Application() {
		return;
	}
}
