/*
 * Repeats an overridable per-iteration step Iterations times and returns MicroSeconds; Main runs
 * the tests before printing.
 */
using Cobra.Lang;

public class BenchMark {
	public int Iterations;
	public int MicroSeconds;
	public virtual int Run() {
		int i1 = 0;
		i1 = 0;
		// If Iterations is zero or negative, the loop body never runs.
		for (; i1 < (Iterations); i1 += 1) {
			RunOneIteration();
		}
		return (MicroSeconds);
	}
	public virtual object RunOneIteration() {
		return null;
	}
	public virtual void Main() {
		try {
			CobraCore.RunAllTests();
			CobraImp.PrintLine(CobraImp._printStringMaker.MakeString("hello world!"));
		} catch {
			CobraCore.PrintDebuggingTips();
			throw;
		}
	}
}
