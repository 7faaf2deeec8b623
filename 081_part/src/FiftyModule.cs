[System.Runtime.CompilerServices.CompilerGlobalScope]
public sealed class FiftyModule
{
    public static void main()
    {
        global::ArithmethicBenchmark arithmeticBenchmark = null;
        global::Iterations iterations = null;
        iterations = new global::Iterations();
        arithmeticBenchmark = new global::ArithmethicBenchmark(iterations.GetIterationsForFiftyPossibleTypes());
        global::System.Console.WriteLine(arithmeticBenchmark.run());
    }

    /// <summary>
    /// Entry point only forwards to main, so the benchmark body stays callable without command-line
    /// arguments.
    /// </summary>
    static void Main(string[] argv) { FiftyModule.main(); }

    /// <summary>
    /// Private constructor prevents instantiation.
    /// </summary>
    private FiftyModule()
    {
    }
}
