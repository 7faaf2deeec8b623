/*
 * Starts from MainWrapper's static Main, which creates an Application and calls its instance Main.
 * That method runs the Cobra tests, builds an ArithmethicBenchmark with the five-possible-types
 * count from Iterations, and prints what its run returns.
 */
using Cobra.Lang;
using Microsoft.CSharp.RuntimeBinder;
using System.Runtime.CompilerServices;
using System.Dynamic;
using System.Linq.Expressions;


public class Application {
    
    public virtual void Main() {
        // A failure in the tests or the benchmark prints debugging tips, and the bare throw then
        // rethrows it with its stack.
        try {
            CobraCore.RunAllTests();
            ArithmethicBenchmark benchmark = null;
            Iterations iterations = null;
            iterations = new Iterations();
            // The benchmark gets 100 from this getter.
            benchmark = new ArithmethicBenchmark(iterations.GetIterationsForFivePossibleTypes());
            CobraImp.PrintLine(CobraImp._printStringMaker.MakeString(benchmark.run()));
        } catch {
            CobraCore.PrintDebuggingTips();
            throw;
        }
    }
    private int _ih_invariantGuard;
}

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
    
    public virtual int GetIterationsForHundredPossibleTypes() {
        return 100;
    }
    
    public virtual int GetIterationsForNoPossibleType() {
        return 1;
    }
    private int _ih_invariantGuard;
}

public class MainWrapper {
    
    /// <summary>
    /// Static entry point that hands control to the instance Main.
    /// </summary>
    public static void Main() {
        new Application().Main();
    }
    private int _ih_invariantGuard;
}
