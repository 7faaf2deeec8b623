/*
 * Supplies a fixed iteration count for each benchmark case: every count is 100 except explicit
 * types (10000) and no possible type (1).
 */
using Cobra.Lang;

public class Iterations {
    public virtual int GetIterationsForExplicitTypes() {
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
    /// <summary>
    /// Application passes this count to the benchmark; a subclass can override it.
    /// </summary>
    public virtual int GetIterationsForHundredPossibleTypes() {
        return 100;
    }
    public virtual int GetIterationsForNoPossibleType() {
        return 1;
    }
}
