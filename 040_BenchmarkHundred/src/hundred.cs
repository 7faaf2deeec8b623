/*
 * Builds an object of a randomly chosen class on each benchmark iteration and hands it to timing
 * code. BenchMark.run calls the virtual runOneIteration once per iteration and then returns the
 * protected microSeconds field. ArithmethicBenchmark overrides runOneIteration. It forms the name
 * "Derived" plus a number from 0 to 99, loads that type by name through reflection, creates an
 * instance and passes it as an Interface to timeCalls. Cronometro is a start/stop timer that turns
 * its two DateTime readings into microseconds through ticksToMicroSeconds. The hundred Derived
 * classes each override Interface.m to return their own distinct string, so a call through
 * Interface can land on any of a hundred overrides.
 */
using System;

internal class ArithmethicBenchmark : BenchMark {
	/// <summary>
	/// One Random is shared by every ArithmethicBenchmark instance, so all of them draw from a
	/// single sequence.
	/// </summary>
	static private System.Random random;
	/// <summary>
	/// Only forwards iterations__0 to the BenchMark constructor; this class keeps no per-instance
	/// state of its own.
	/// </summary>
	public ArithmethicBenchmark (int iterations__0) : base (iterations__0) {}
	/// <summary>
	/// A static constructor runs once, before the type is first used, so random is ready before any
	/// runOneIteration call. The parameterless Random constructor does not use a fixed seed, so the
	/// sequence of chosen classes varies between runs.
	/// </summary>
	static ArithmethicBenchmark () {
		random = new System.Random ();
	}
	/// <summary>
	/// Picks one of the hundred Derived classes at random, times 1000 calls of m() on it and adds
	/// the microseconds to microSeconds.
	/// </summary>
	public override object runOneIteration () {
		// random.Next(100) returns 0 to 99, which matches the suffixes Derived0 to Derived99; for
		// example, 42 gives "Derived42". Type.GetType with a bare name searches the calling
		// assembly and the core library, and the classes sit in the global namespace, so the
		// simple name matches. If no type matched, GetType would return null and CreateInstance
		// would throw ArgumentNullException. The cast holds because every Derived class extends
		// Interface.
		return timeCalls ((Interface) System.Activator.CreateInstance (System.Type.GetType ("Derived" + random.Next (100))));
	}
}
internal partial class BenchMark {
	/// <summary>
	/// How many times run calls runOneIteration. With zero or a negative value the loop body never
	/// runs, and run returns microSeconds as it stands.
	/// </summary>
	private int iterations;
	/// <summary>
	/// Protected so that subclasses can add to it. run reads it but never resets it, so calling run
	/// again on the same object returns a running total if the overrides keep adding to it.
	/// </summary>
	protected int microSeconds;
	public int run () {
		var self = this;
		for (var i = 0; i < iterations; i++) {
			// The result is discarded. Because the call is virtual, it reaches the subclass
			// override, such as ArithmethicBenchmark's.
			self.runOneIteration ();
		}
		return microSeconds;
	}
	/// <summary>
	/// The default does nothing and returns null, so run on a plain BenchMark returns microSeconds
	/// unchanged.
	/// </summary>
	public virtual object runOneIteration () {
		return null;
	}
}
internal partial class Cronometro {
	/// <summary>
	/// Start time taken from DateTime.Now. Despite the name, it holds a DateTime, not a tick count.
	/// </summary>
	private System.DateTime ticks1;
	/// <summary>
	/// Stop time. It is read only while stopped is true.
	/// </summary>
	private System.DateTime ticks2;
	/// <summary>
	/// Chooses the end point that getMicroSeconds measures to: ticks2 after stop, or the current
	/// time while the timer is running.
	/// </summary>
	private bool stopped;
	/// <summary>
	/// Clearing stopped lets a stopped timer be restarted. The old ticks2 stays stored but is
	/// ignored until the next stop.
	/// </summary>
	public void start () {
		ticks1 = System.DateTime.Now;
		stopped = false;
	}
	public void stop () {
		ticks2 = System.DateTime.Now;
		stopped = true;
	}
	/// <summary>
	/// While the timer runs, each call measures from start to the current time, so it can be read
	/// repeatedly without stopping it. After stop, every call returns the same fixed span. If start
	/// was never called, ticks1 is default(DateTime), and the span is counted from that value.
	/// </summary>
	public int getMicroSeconds () {
		if (stopped) {
			return ticksToMicroSeconds (ticks1, ticks2);
		}
		return ticksToMicroSeconds (ticks1, System.DateTime.Now);
	}
}
/// <summary>
/// Each Derived class extends Interface and overrides m to return "derived" followed by its own
/// number. Because the hundred results are distinct, each instance is tied to one override.
/// </summary>
internal class Derived0 : Interface {
	public override string m () {
		return "derived0";
	}
}
internal class Derived1 : Interface {
	public override string m () {
		return "derived1";
	}
}
/// <summary>
/// The classes are declared in string order, so Derived10 follows Derived1. The lookup in
/// runOneIteration is by name, so declaration order has no effect.
/// </summary>
internal class Derived10 : Interface {
	public override string m () {
		return "derived10";
	}
}
internal class Derived11 : Interface {
	public override string m () {
		return "derived11";
	}
}
internal class Derived12 : Interface {
	public override string m () {
		return "derived12";
	}
}
internal class Derived13 : Interface {
	public override string m () {
		return "derived13";
	}
}
internal class Derived14 : Interface {
	public override string m () {
		return "derived14";
	}
}
internal class Derived15 : Interface {
	public override string m () {
		return "derived15";
	}
}
internal class Derived16 : Interface {
	public override string m () {
		return "derived16";
	}
}
internal class Derived17 : Interface {
	public override string m () {
		return "derived17";
	}
}
internal class Derived18 : Interface {
	public override string m () {
		return "derived18";
	}
}
internal class Derived19 : Interface {
	public override string m () {
		return "derived19";
	}
}
internal class Derived2 : Interface {
	public override string m () {
		return "derived2";
	}
}
internal class Derived20 : Interface {
	public override string m () {
		return "derived20";
	}
}
internal class Derived21 : Interface {
	public override string m () {
		return "derived21";
	}
}
internal class Derived22 : Interface {
	public override string m () {
		return "derived22";
	}
}
internal class Derived23 : Interface {
	public override string m () {
		return "derived23";
	}
}
internal class Derived24 : Interface {
	public override string m () {
		return "derived24";
	}
}
internal class Derived25 : Interface {
	public override string m () {
		return "derived25";
	}
}
internal class Derived26 : Interface {
	public override string m () {
		return "derived26";
	}
}
internal class Derived27 : Interface {
	public override string m () {
		return "derived27";
	}
}
internal class Derived28 : Interface {
	public override string m () {
		return "derived28";
	}
}
internal class Derived29 : Interface {
	public override string m () {
		return "derived29";
	}
}
internal class Derived3 : Interface {
	public override string m () {
		return "derived3";
	}
}
internal class Derived30 : Interface {
	public override string m () {
		return "derived30";
	}
}
internal class Derived31 : Interface {
	public override string m () {
		return "derived31";
	}
}
internal class Derived32 : Interface {
	public override string m () {
		return "derived32";
	}
}
internal class Derived33 : Interface {
	public override string m () {
		return "derived33";
	}
}
internal class Derived34 : Interface {
	public override string m () {
		return "derived34";
	}
}
internal class Derived35 : Interface {
	public override string m () {
		return "derived35";
	}
}
internal class Derived36 : Interface {
	public override string m () {
		return "derived36";
	}
}
internal class Derived37 : Interface {
	public override string m () {
		return "derived37";
	}
}
internal class Derived38 : Interface {
	public override string m () {
		return "derived38";
	}
}
internal class Derived39 : Interface {
	public override string m () {
		return "derived39";
	}
}
internal class Derived4 : Interface {
	public override string m () {
		return "derived4";
	}
}
internal class Derived40 : Interface {
	public override string m () {
		return "derived40";
	}
}
internal class Derived41 : Interface {
	public override string m () {
		return "derived41";
	}
}
internal class Derived42 : Interface {
	public override string m () {
		return "derived42";
	}
}
internal class Derived43 : Interface {
	public override string m () {
		return "derived43";
	}
}
internal class Derived44 : Interface {
	public override string m () {
		return "derived44";
	}
}
internal class Derived45 : Interface {
	public override string m () {
		return "derived45";
	}
}
internal class Derived46 : Interface {
	public override string m () {
		return "derived46";
	}
}
internal class Derived47 : Interface {
	public override string m () {
		return "derived47";
	}
}
internal class Derived48 : Interface {
	public override string m () {
		return "derived48";
	}
}
internal class Derived49 : Interface {
	public override string m () {
		return "derived49";
	}
}
internal class Derived5 : Interface {
	public override string m () {
		return "derived5";
	}
}
internal class Derived50 : Interface {
	public override string m () {
		return "derived50";
	}
}
internal class Derived51 : Interface {
	public override string m () {
		return "derived51";
	}
}
internal class Derived52 : Interface {
	public override string m () {
		return "derived52";
	}
}
internal class Derived53 : Interface {
	public override string m () {
		return "derived53";
	}
}
internal class Derived54 : Interface {
	public override string m () {
		return "derived54";
	}
}
internal class Derived55 : Interface {
	public override string m () {
		return "derived55";
	}
}
internal class Derived56 : Interface {
	public override string m () {
		return "derived56";
	}
}
internal class Derived57 : Interface {
	public override string m () {
		return "derived57";
	}
}
internal class Derived58 : Interface {
	public override string m () {
		return "derived58";
	}
}
internal class Derived59 : Interface {
	public override string m () {
		return "derived59";
	}
}
internal class Derived6 : Interface {
	public override string m () {
		return "derived6";
	}
}
internal class Derived60 : Interface {
	public override string m () {
		return "derived60";
	}
}
internal class Derived61 : Interface {
	public override string m () {
		return "derived61";
	}
}
internal class Derived62 : Interface {
	public override string m () {
		return "derived62";
	}
}
internal class Derived63 : Interface {
	public override string m () {
		return "derived63";
	}
}
internal class Derived64 : Interface {
	public override string m () {
		return "derived64";
	}
}
internal class Derived65 : Interface {
	public override string m () {
		return "derived65";
	}
}
internal class Derived66 : Interface {
	public override string m () {
		return "derived66";
	}
}
internal class Derived67 : Interface {
	public override string m () {
		return "derived67";
	}
}
internal class Derived68 : Interface {
	public override string m () {
		return "derived68";
	}
}
internal class Derived69 : Interface {
	public override string m () {
		return "derived69";
	}
}
internal class Derived7 : Interface {
	public override string m () {
		return "derived7";
	}
}
internal class Derived70 : Interface {
	public override string m () {
		return "derived70";
	}
}
internal class Derived71 : Interface {
	public override string m () {
		return "derived71";
	}
}
internal class Derived72 : Interface {
	public override string m () {
		return "derived72";
	}
}
internal class Derived73 : Interface {
	public override string m () {
		return "derived73";
	}
}
internal class Derived74 : Interface {
	public override string m () {
		return "derived74";
	}
}
internal class Derived75 : Interface {
	public override string m () {
		return "derived75";
	}
}
internal class Derived76 : Interface {
	public override string m () {
		return "derived76";
	}
}
internal class Derived77 : Interface {
	public override string m () {
		return "derived77";
	}
}
internal class Derived78 : Interface {
	public override string m () {
		return "derived78";
	}
}
internal class Derived79 : Interface {
	public override string m () {
		return "derived79";
	}
}
internal class Derived8 : Interface {
	public override string m () {
		return "derived8";
	}
}
internal class Derived80 : Interface {
	public override string m () {
		return "derived80";
	}
}
internal class Derived81 : Interface {
	public override string m () {
		return "derived81";
	}
}
internal class Derived82 : Interface {
	public override string m () {
		return "derived82";
	}
}
internal class Derived83 : Interface {
	public override string m () {
		return "derived83";
	}
}
internal class Derived84 : Interface {
	public override string m () {
		return "derived84";
	}
}
internal class Derived85 : Interface {
	public override string m () {
		return "derived85";
	}
}
internal class Derived86 : Interface {
	public override string m () {
		return "derived86";
	}
}
internal class Derived87 : Interface {
	public override string m () {
		return "derived87";
	}
}
internal class Derived88 : Interface {
	public override string m () {
		return "derived88";
	}
}
internal class Derived89 : Interface {
	public override string m () {
		return "derived89";
	}
}
internal class Derived9 : Interface {
	public override string m () {
		return "derived9";
	}
}
internal class Derived90 : Interface {
	public override string m () {
		return "derived90";
	}
}
internal class Derived91 : Interface {
	public override string m () {
		return "derived91";
	}
}
internal class Derived92 : Interface {
	public override string m () {
		return "derived92";
	}
}
internal class Derived93 : Interface {
	public override string m () {
		return "derived93";
	}
}
internal class Derived94 : Interface {
	public override string m () {
		return "derived94";
	}
}
internal class Derived95 : Interface {
	public override string m () {
		return "derived95";
	}
}
internal class Derived96 : Interface {
	public override string m () {
		return "derived96";
	}
}
internal class Derived97 : Interface {
	public override string m () {
		return "derived97";
	}
}
internal class Derived98 : Interface {
	public override string m () {
		return "derived98";
	}
}
/// <summary>
/// Derived99 carries the highest suffix that random.Next(100) can produce. A class with a larger
/// suffix would never be chosen unless that bound changes.
/// </summary>
internal class Derived99 : Interface {
	public override string m () {
		return "derived99";
	}
}
/// <summary>
/// Despite its name, this is a class, not an interface. Its m returns null, but runOneIteration
/// only ever creates Derived instances, so that null result is never reached there.
/// </summary>
internal class Interface {
	public virtual string m () {
		return null;
	}
}
