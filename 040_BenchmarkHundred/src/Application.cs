/*
 * Runs all tests first, then benchmarks arithmetic with the hundred-type iteration count from
 * Iterations and prints what the run returns.
 */
using Cobra.Lang;

public class Application {
    public virtual void Main() {
        try {
            CobraCore.RunAllTests();
            ArithmethicBenchmark benchmark;
            Iterations config;
            config = new Iterations();
            benchmark = new ArithmethicBenchmark(config.GetIterationsForHundredPossibleTypes());
            CobraImp.PrintLine(CobraImp._printStringMaker.MakeString(benchmark.run()));
        } catch {
            // On any failure, prints tips, then rethrows the original exception.
            CobraCore.PrintDebuggingTips();
            throw;
        }
    }
}
