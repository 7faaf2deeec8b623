/// <summary>
/// Creates an Iterations object, passes its iteration count to an ArithmethicBenchmark, runs the
/// benchmark once and prints run's result to the console.
/// </summary>
[System.Runtime.CompilerServices.CompilerGlobalScope()]
public sealed class No_inferenceModule
{
    public static void main()
    {
        var benchmark = default(ArithmethicBenchmark);
        var iterations = default(Iterations);
        iterations = new Iterations();
        benchmark = new ArithmethicBenchmark(iterations.GetIterationsForNoPossibleType());
        System.Console.WriteLine(benchmark.run());
    }

    /// <summary>
    /// Program entry point; argv is ignored and all work happens in main.
    /// </summary>
    private static void Main(string[] argv)
    {
        main();
    }

    private No_inferenceModule()
    {
    }
}
