/*
 * Supplies fixed iteration counts for each benchmark variant, using virtual methods so subclasses
 * can override them.
 */
using System.Diagnostics.CodeAnalysis;
using Cobra.Lang;

public class Iterations {
	private int _ih_invariantGuard;

	public virtual int GetIterationsForExplicitTypes() {
		// Explicit types get 10000 iterations, a hundredfold the count of the possible-type
		// variants.
		return 10000;
	}
	public virtual int GetIterationsForOnePossibleType() {
		return 100;
	}
	public virtual int GetIterationsForFivePossibleTypes() {
		return 100;
	}
	public virtual int GetIterationsForTenPossibleTypes() {
		return 100;
	}
	public virtual int GetIterationsForFiftyPossibleTypes() {
		return 100;
	}
	public virtual int GetIterationsForHundredPossibleTypes() {
		return 100;
	}
	public virtual int GetIterationsForNoPossibleType() {
		// The no-possible-type variant runs once.
		return 1;
	}
	public Iterations() {
		return;
	}
}
