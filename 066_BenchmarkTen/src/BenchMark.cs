internal partial class BenchMark {
    private int iterations;
    protected int microSeconds;

    /// <summary>
    /// Calls runOneIteration once per iteration and then returns microSeconds; this class itself
    /// never changes that total.
    /// </summary>
    public int run() {
        int i = 0;
        while(i < this.iterations) {
            this.runOneIteration();
            i += 1;
        }
        return microSeconds;
    }

    public virtual object runOneIteration() {
        return null;
    }
} 
