using System;

[System.Runtime.CompilerServices.CompilerGlobalScope]
public sealed class FiveModule
{
    public static void main()
    {
        ArithmethicBenchmark benchmark = null;
        Iterations iterations = null;
        iterations = new Iterations();
        // The benchmark only receives the count returned by GetIterationsForFivePossibleTypes.
        benchmark = new ArithmethicBenchmark(iterations.GetIterationsForFivePossibleTypes());
        // Writes whatever run returns to standard output in its string form.
        System.Console.WriteLine(benchmark.run());
    }

    /// <summary>
    /// Ignores argv and delegates to main.
    /// </summary>
    private static void Main(string[] argv)
    {
        main();
    }

    /// <summary>
    /// The private constructor blocks instantiation, so the class is used only through its static
    /// members.
    /// </summary>
    private FiveModule()
    {
    }
}
