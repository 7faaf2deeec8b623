internal class ArithmethicBenchmark : BenchMark {
    private static System.Random random;

    /// <summary>
    /// Creates one Random shared by every instance of this class.
    /// </summary>
    static ArithmethicBenchmark() {
        random = new System.Random();
    }

    public ArithmethicBenchmark(int iterations) : base(iterations)
    {
    }
}
