/*
 * Supplies constant iteration counts for benchmark runs, one per category of possible types; each
 * method returns a fixed number and the class keeps no state.
 */
using Cobra.Lang;


public class Iterations
{
    public virtual int GetIterationsForExplicitTypes()
    {
        // At 10000, this count is a hundred times the 100 returned for the one- to hundred-type
        // categories.
        return 10000;
    }


    public virtual int GetIterationsForOnePossibleType()
    {
        return 100;
    }


    public virtual int GetIterationsForFivePossibleTypes()
    {
        return 100;
    }


    public virtual int GetIterationsForTenPossibleTypes()
    {
        return 100;
    }


    public virtual int GetIterationsForFiftyPossibleTypes()
    {
        return 100;
    }


    public virtual int GetIterationsForHundredPossibleTypes()
    {
        return 100;
    }


    public virtual int GetIterationsForNoPossibleType()
    {
        return 1;
    }


    public Iterations()
    {
        return;
    }
}
