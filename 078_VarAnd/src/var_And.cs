/*
 * Unboxes two object arguments to bool and ANDs them, through an instance method and a static one,
 * then Main prints three results from each.
 */
using System;

public class Ands
{
    // And
    public bool And(object op1__0, object op2__0)
    {
        // If op1 is false, op2 is never cast, so a non-bool second argument throws
        // InvalidCastException only when the first is true.
        return ((bool)op1__0 && (bool)op2__0);
    }
    // StaticAnd
    public static bool StaticAnd(object op1__0, object op2__0)
    {
        return ((bool)op1__0 && (bool)op2__0);
    }
}
// VarsUnified
public class VarsUnified
{
    // CallAnd
    public void CallAnd()
    {
        Ands And = new Ands();
        Console.WriteLine(And.And(true, false));
        int v1__0 = 23;
        int v2__0 = 43;
        // With 23 and 43 both comparisons hold, so this prints True; the next call prints False
        // because v3 is false.
        Console.WriteLine(And.And((v1__0 < v2__0), (v2__0 > v1__0)));
        bool v3__0 = (v1__0 > v2__0);
        bool v4__0 = true;
        Console.WriteLine(And.And(v3__0, v4__0));
    }
    // CallStaticAnd
    public void CallStaticAnd()
    {
        Console.WriteLine(Ands.StaticAnd(false, false));
        int v1__0 = 23;
        int v2__0 = 43;
        Console.WriteLine(Ands.StaticAnd((v1__0 < v2__0), (v2__0 > v1__0)));
        bool v3__0 = (v1__0 > v2__0);
        bool v4__0 = true;
        Console.WriteLine(Ands.StaticAnd(v3__0, v4__0));
    }
    // Main
    private static void Main()
    {
        VarsUnified vars = new VarsUnified();
        vars.CallAnd();
        vars.CallStaticAnd();
    }
}
