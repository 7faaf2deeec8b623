using System;

public sealed class ExplicitModule
{
    /// <summary>
    /// Only entry point logic; the iteration count comes from Iterations.GetIterationsForExplicitTypes, not
    /// from the command line.
    /// </summary>
    public static void main()
    {
        ArithmethicBenchmark benchmark = null;
        Iterations iterations = null;
        iterations = new Iterations();
        benchmark = new ArithmethicBenchmark(iterations.GetIterationsForExplicitTypes());
        Console.WriteLine(benchmark.run());
    }

    /// <summary>
    /// Command-line arguments are ignored.
    /// </summary>
    private static void Main(string[] argv)
    {
        main();
    }

    private ExplicitModule()
    {
    }
}
