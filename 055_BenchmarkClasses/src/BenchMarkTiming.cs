// BenchMark's constructor and Cronometro's conversion, which every benchmark version lacks, and
// the timing of one iteration; compiled into each part that builds these classes: 040, 064, 066,
// 081, 083, 093 and 099.
partial class BenchMark {
	public BenchMark(int iterations) {
		this.iterations = iterations;
	}

	// Times 1000 calls of m() on obj and adds the microseconds to microSeconds; the
	// runOneIteration of 040, 066, 081 and 099 hands it the Derived class it picked.
	protected object timeCalls(Interface obj) {
		Cronometro cronometro = new Cronometro();
		object value = null;
		cronometro.start();
		for (int i = 0; i < 1000; i++)
			value = obj.m();
		cronometro.stop();
		microSeconds += cronometro.getMicroSeconds();
		return value;
	}
}

partial class Cronometro {
	// A tick is 100 ns, so ten ticks make a microsecond.
	private static int ticksToMicroSeconds(System.DateTime t1, System.DateTime t2) {
		return (int)((t2.Ticks - t1.Ticks) / 10);
	}
}
