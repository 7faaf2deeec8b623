/// <summary>
/// Gets an iteration count, builds an arithmetic benchmark from it, and prints what its run
/// returns; the static entry point only forwards to main.
/// </summary>
public sealed class OneModule {
	public static void main() {
		ArithmethicBenchmark arithmethicBenchmark = default(ArithmethicBenchmark);
		Iterations iterations = default(Iterations);
		iterations = new Iterations();
		arithmethicBenchmark = new ArithmethicBenchmark(iterations.GetIterationsForOnePossibleType());
		System.Console.WriteLine(arithmethicBenchmark.run());
	}
	static void Main(string[] argv) => main();
	/// <summary>
	/// A private constructor stops code outside this class from creating instances.
	/// </summary>
	private OneModule() {
	}
}
