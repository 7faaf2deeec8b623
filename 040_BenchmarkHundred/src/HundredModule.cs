/// <summary>
/// Program entry point: gets an iteration count from Iterations, passes it to ArithmethicBenchmark,
/// then prints whatever run returns to the console.
/// </summary>
[System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
public sealed class HundredModule {
    public static void main() {
        ArithmethicBenchmark benchmark = null;
        Iterations iterations = null;
        iterations = new Iterations();
        benchmark = new ArithmethicBenchmark(iterations.GetIterationsForHundredPossibleTypes());
        System.Console.WriteLine(benchmark.run());
    }
    /// <summary>
    /// Ignores argv and delegates to main.
    /// </summary>
    private static void Main(string[] argv) => main();
    private HundredModule() {
    }
}
