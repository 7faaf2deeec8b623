// BenchMark's constructor and Cronometro's conversion, which every benchmark version lacks;
// compiled into each part that builds these classes: 040, 064, 066, 081, 083, 093 and 099.
partial class BenchMark {
	public BenchMark(int iterations) {
		this.iterations = iterations;
	}
}

partial class Cronometro {
	// A tick is 100 ns, so ten ticks make a microsecond.
	private static int ticksToMicroSeconds(System.DateTime t1, System.DateTime t2) {
		return (int)((t2.Ticks - t1.Ticks) / 10);
	}
}
