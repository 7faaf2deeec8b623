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

    /// <summary>
    /// Picks one of the ten Derived classes at random, times 1000 calls of m() on it and adds the
    /// microseconds to microSeconds.
    /// </summary>
    public override object runOneIteration() {
        return timeCalls((Interface)System.Activator.CreateInstance(System.Type.GetType("Derived" + random.Next(10))));
    }
}
