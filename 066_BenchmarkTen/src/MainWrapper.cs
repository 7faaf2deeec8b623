/*
 * Static entry point that hands control to a new Application's instance Main.
 */
using System.Diagnostics.CodeAnalysis;

public class MainWrapper {
	private int _ih_invariantGuard;

	public static void Main() {
		new Application().Main();
	}
}
