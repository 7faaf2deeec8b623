[System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
public sealed class HundredModule {
    public static void main() {
        ArithmethicBenchmark test = null;
        Iterations iter = null;
        iter = new Iterations();
        // The benchmark gets its repetition count from Iterations.
        test = new ArithmethicBenchmark(iter.GetIterationsForHundredPossibleTypes());
        System.Console.WriteLine(test.run());
    }
    /// <summary>
    /// The process entry point only forwards to main; command-line arguments are accepted but never
    /// read.
    /// </summary>
    private static void Main(string[] argv) => main();
    private HundredModule() {
    }
}
