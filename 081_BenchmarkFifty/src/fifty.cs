/*
 * Times virtual calls spread across fifty classes that are chosen by name at run time.
 * BenchMark.run calls runOneIteration once per iteration and then returns microSeconds. The
 * arithmetic subclass overrides that step: it picks a random DerivedN type name, creates an
 * instance through reflection and hands it to timeCalls. Cronometro records a start instant and a
 * stop instant from the wall clock, and getMicroSeconds measures either the closed interval or the
 * one still running. Every DerivedN overrides the single virtual m() of Interface with its own
 * string constant.
 */
using System;

partial class Cronometro {
    /// <summary>
    /// ticks1 is set by start and ticks2 by stop; ticks2 is read only while stopped is true.
    /// </summary>
    DateTime ticks1, ticks2;
    bool stopped;
    
    /// <summary>
    /// Calling start again begins a fresh interval and clears stopped, so a stopped watch can be
    /// reused.
    /// </summary>
    public void start() {
	ticks1 = DateTime.Now;
	stopped = false;    
    }
    
    public void stop() {
	ticks2 = DateTime.Now;
	stopped = true;    
    }
    
    /// <summary>
    /// Once stopped, this passes the saved start and stop instants. While the watch is still
    /// running it passes DateTime.Now read at call time, so repeated calls see a growing interval.
    /// </summary>
    public int getMicroSeconds() {
	if (stopped) {
	    return ticksToMicroSeconds(ticks1, ticks2);
	} 
	return ticksToMicroSeconds(ticks1, DateTime.Now);
    }
}

partial class BenchMark {

    /// <summary>
    /// run reads this without resetting it, so after a second run the value still includes whatever
    /// the first run left here.
    /// </summary>
    protected int microSeconds;
    
    int iterations;
    
    /// <summary>
    /// The base runOneIteration does nothing and returns null, so any time reported here comes from
    /// overriding subclasses. If iterations is zero or less, the loop body never runs and the
    /// current microSeconds is returned unchanged.
    /// </summary>
    public int run() {
	for (int i = 0; i < iterations; i++) {
	    runOneIteration();
	}
	return microSeconds;
    }
    
    public virtual object runOneIteration() {return null;}

}

class ArithmethicBenchmark : BenchMark {
    /// <summary>
    /// One generator is shared by every instance and is built once in the static constructor,
    /// before the type is first used.
    /// </summary>
    static Random random;
    
    public ArithmethicBenchmark(int iterations) : base(iterations) {
    }

    static ArithmethicBenchmark() {
	random = new Random();
    }

    /// <summary>
    /// Picks one of the fifty Derived classes at random, times 1000 calls of m() on it and adds the
    /// microseconds to microSeconds.
    /// </summary>
    public override object runOneIteration() {
	// random.Next(50) yields 0 to 49, which matches Derived0 through Derived49 exactly; for
	// example, 7 gives the name "Derived7". Type.GetType finds that bare name in the calling
	// assembly because these classes sit in the global namespace. Activator.CreateInstance then
	// uses the class's implicit parameterless constructor.
	return timeCalls((Interface)Activator.CreateInstance(Type.GetType("Derived" + random.Next(50))));
    }
    
}
/// <summary>
/// Each DerivedN returns its own name in lower case, so the fifty overrides differ only in the
/// constant they return.
/// </summary>
class Derived49 : Interface { 
  public override String m() { return "derived49"; } 
}
class Derived48 : Interface { 
  public override String m() { return "derived48"; } 
}
class Derived47 : Interface { 
  public override String m() { return "derived47"; } 
}
class Derived46 : Interface { 
  public override String m() { return "derived46"; } 
}
class Derived45 : Interface { 
  public override String m() { return "derived45"; } 
}
class Derived44 : Interface { 
  public override String m() { return "derived44"; } 
}
class Derived43 : Interface { 
  public override String m() { return "derived43"; } 
}
class Derived42 : Interface { 
  public override String m() { return "derived42"; } 
}
class Derived41 : Interface { 
  public override String m() { return "derived41"; } 
}
class Derived40 : Interface { 
  public override String m() { return "derived40"; } 
}
class Derived39 : Interface { 
  public override String m() { return "derived39"; } 
}
class Derived38 : Interface { 
  public override String m() { return "derived38"; } 
}
class Derived37 : Interface { 
  public override String m() { return "derived37"; } 
}
class Derived36 : Interface { 
  public override String m() { return "derived36"; } 
}
class Derived35 : Interface { 
  public override String m() { return "derived35"; } 
}
class Derived34 : Interface { 
  public override String m() { return "derived34"; } 
}
class Derived33 : Interface { 
  public override String m() { return "derived33"; } 
}
class Derived32 : Interface { 
  public override String m() { return "derived32"; } 
}
class Derived31 : Interface { 
  public override String m() { return "derived31"; } 
}
class Derived30 : Interface { 
  public override String m() { return "derived30"; } 
}
class Derived29 : Interface { 
  public override String m() { return "derived29"; } 
}
class Derived28 : Interface { 
  public override String m() { return "derived28"; } 
}
class Derived27 : Interface { 
  public override String m() { return "derived27"; } 
}
class Derived26 : Interface { 
  public override String m() { return "derived26"; } 
}
class Derived25 : Interface { 
  public override String m() { return "derived25"; } 
}
class Derived24 : Interface { 
  public override String m() { return "derived24"; } 
}
class Derived23 : Interface { 
  public override String m() { return "derived23"; } 
}
class Derived22 : Interface { 
  public override String m() { return "derived22"; } 
}
class Derived21 : Interface { 
  public override String m() { return "derived21"; } 
}
class Derived20 : Interface { 
  public override String m() { return "derived20"; } 
}
class Derived19 : Interface { 
  public override String m() { return "derived19"; } 
}
class Derived18 : Interface { 
  public override String m() { return "derived18"; } 
}
class Derived17 : Interface { 
  public override String m() { return "derived17"; } 
}
class Derived16 : Interface { 
  public override String m() { return "derived16"; } 
}
class Derived15 : Interface { 
  public override String m() { return "derived15"; } 
}
class Derived14 : Interface { 
  public override String m() { return "derived14"; } 
}
class Derived13 : Interface { 
  public override String m() { return "derived13"; } 
}
class Derived12 : Interface { 
  public override String m() { return "derived12"; } 
}
class Derived11 : Interface { 
  public override String m() { return "derived11"; } 
}
class Derived10 : Interface { 
  public override String m() { return "derived10"; } 
}
class Derived9 : Interface { 
  public override String m() { return "derived9"; } 
}
class Derived8 : Interface { 
  public override String m() { return "derived8"; } 
}
class Derived7 : Interface { 
  public override String m() { return "derived7"; } 
}
class Derived6 : Interface { 
  public override String m() { return "derived6"; } 
}
class Derived5 : Interface { 
  public override String m() { return "derived5"; } 
}
class Derived4 : Interface { 
  public override String m() { return "derived4"; } 
}
class Derived3 : Interface { 
  public override String m() { return "derived3"; } 
}
class Derived2 : Interface { 
  public override String m() { return "derived2"; } 
}
class Derived1 : Interface { 
  public override String m() { return "derived1"; } 
}
class Derived0 : Interface { 
  public override String m() { return "derived0"; } 
}

/// <summary>
/// Despite its name this is a class, not an interface, and it is the base of all fifty DerivedN
/// classes; its m returns null when not overridden.
/// </summary>
class Interface {
    public virtual String m() {return null;}
}
