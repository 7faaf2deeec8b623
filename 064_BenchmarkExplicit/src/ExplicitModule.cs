using System;

public sealed class ExplicitModule
{
    /// <summary>
    /// Only entry point logic; the iteration count comes from Iterations.GetIterationsForExplicitTypes, not
    /// from the command line.
    /// </summary>
    public static void main()
    {
        ArithmethicBenchmark ab = null;
        Iterations it = null;
        it = new Iterations();
        ab = new ArithmethicBenchmark(it.GetIterationsForExplicitTypes());
        Console.WriteLine(ab.run());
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
