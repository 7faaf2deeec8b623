/*
 * Static entry point that builds a BenchMark and calls its instance Main.
 */
using Cobra.Lang;

public class MainWrapper {
	public static void Main() {
		new BenchMark().Main();
	}
}
