partial class Cronometro {

	/// <summary>
	/// Start time; ticks2 holds the stop time.
	/// </summary>
	private System.DateTime ticks1;
	private System.DateTime ticks2;
	private bool stopped;


	public void start() {
		ticks1 = System.DateTime.Now;
		stopped = false;
	}

	public void stop() {
		ticks2 = System.DateTime.Now;
		stopped = true;
	}


	/// <summary>
	/// Measures to the stop time after stop, otherwise to the current time.
	/// </summary>
	public int getMicroSeconds() {
		if (stopped) {
			return ticksToMicroSeconds(ticks1, ticks2);
		} else {
			return ticksToMicroSeconds(ticks1, System.DateTime.Now);
		}
	}
}

partial class BenchMark {

	private int iterations;
	/// <summary>
	/// Summed across iterations and never reset, so a second run adds to the first total.
	/// </summary>
	protected int microSeconds;


	public int run() {
		for (int i = 0; i < iterations; i++) {
			runOneIteration();
		}
		return microSeconds;
	}
	public virtual System.Object runOneIteration() { return null; }
}


class ArithmethicBenchmark : BenchMark {
	private static System.Random random = new System.Random();
	public ArithmethicBenchmark(int iterations) : base(iterations) { }

	public override System.Object runOneIteration() {
		int index = ArithmethicBenchmark.random.Next(1);
		Cronometro chron = new Cronometro();
		Interface object0;
		object0 = new Derived0();

		chron.start();
		System.Object o = null;
		// Each of the 1000 calls dispatches virtually through Interface to Derived0.m; o keeps the
		// last result to return.
		for (int j = 0; j < 1000; j++)
			o = object0.m();

		chron.stop();
		// Adds this iteration's timed span to the running total.
		microSeconds += chron.getMicroSeconds();
	return o;}
}
class Derived0 : Interface {
	public override string m() {
		return "derived0";
	}
}
class Interface {
	public virtual string m() { return null; }
}
