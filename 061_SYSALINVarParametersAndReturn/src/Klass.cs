/*
 * Sends values through identity methods typed object and casts each back; Main prints after testOK
 * returns.
 */
using System;

namespace SYSALIN.Var.ParametersAndReturn {

    public class Klass {

	public object m (object param0) {
	    return param0;
	}
	public static object staticMethod (object param0) {
	    return param0;
	}
	public static void testOK () {
	    Klass a;
	    Klass b = new Klass();
	    var c = (string) b.m ("hello");
	    a = b;
	    char d = (char)a.m ('a');
	    var e = staticMethod (3);
	    // e holds a boxed int, so the char test fails and (int)e unboxes 3.
	    int f = e is char ? (char)e : (int)e;
	    Klass g = b;
	}
	public static void Main () {
	    testOK ();
	    Console.WriteLine("Successfull!!");
	}
    }
}
