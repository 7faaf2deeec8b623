using Cobra.Lang;

/**
 * Main application
 */
public class Application
{
    /**
     * The entry point of the application
     */
    public virtual void Main()
    {
        // Unit tests run before the benchmark, so a failing test aborts the run before any timing
        // is printed.
        try
        {
            // Run the unit tests by default
            CobraCore.RunAllTests();

            // Run the benchmark with 50 possible types
            ArithmethicBenchmark benchmark = null;
            Iterations iterations = null;
            iterations = new Iterations();
            benchmark = new ArithmethicBenchmark(iterations.GetIterationsForFiftyPossibleTypes());

            // Print the result
            CobraImp.PrintLine(CobraImp._printStringMaker.MakeString(benchmark.run()));
        }
        catch
        {
            // Tips are printed and the exception is rethrown unchanged, so the process still fails
            // with the original error.
            CobraCore.PrintDebuggingTips();
            throw;
        }
    }


    public Application()
    {
        return;
    }
}
