/// <summary>
/// Builds an arithmetic benchmark from the iteration count for fifty possible types, runs it and
/// prints its result, with Main forwarding to main.
/// </summary>
[System.Runtime.CompilerServices.CompilerGlobalScope]
public sealed class FiftyModule
{
    public static void main()
    {
        ArithmethicBenchmark arithmeticBenchmark = null;
        Iterations iterations = null;
        iterations = new Iterations();
        arithmeticBenchmark = new ArithmethicBenchmark(iterations.GetIterationsForFiftyPossibleTypes());
        System.Console.WriteLine(arithmeticBenchmark.run());
    }

    static void Main(string[] argv) { FiftyModule.main(); }

    /// <summary>
    /// The private constructor keeps the class from being instantiated.
    /// </summary>
    private FiftyModule()
    {
    }
}
