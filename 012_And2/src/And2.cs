/// <summary>
/// Tests boolean AND through an instance method and a static method that both unbox object
/// arguments to bool. Main runs the instance checks and then the static checks, ending the process
/// with exit code -1 at the first result that differs from the expected one.
/// </summary>
public class Ands
{
    public bool And(object op1, object op2)
    {
        // The && operator short-circuits: when op1 is false, op2 is never unboxed, so a non-bool
        // op2 throws only when op1 is true.
        bool result = (bool)op1 && (bool)op2;
        return result;
    }

    public static bool StaticAnd(object op1, object op2)
    {
        bool result = (bool)op1 && (bool)op2;
        return result;
    }
}

public class VarsUnified
{
    public void CallAnd()
    {
        Ands ands = new Ands();

        if (ands.And(true, false))
        {
           System.Environment.Exit(-1);
        }

        int x = 23;
        int y = 43;

        // & operator.
        if (!ands.And((x < y), (y > x)))
        {
            System.Environment.Exit(-1);
        }

        // & bool variable.
        bool value1 = (x > y);
        bool value2 = true;
        // With x = 23 and y = 43, value1 is false, so And(false, true) must return false.
        if (ands.And(value1, value2))
        {
            System.Environment.Exit(-1);
        }
    }

    public void CallStaticAnd()
    {
        bool value2 = true;
        // This check fails only if StaticAnd(false, false) returns true, since value2 is true.
        if (Ands.StaticAnd(false, false) == value2)
        {
            System.Environment.Exit(-1);
        }

        int x = 23;
        int y = 43;

        // & operator.
        if (!Ands.StaticAnd((x < y), (y > x)))
        {
            System.Environment.Exit(-1);
        }

        // & bool variable.
        bool value1 = (x > y);
        bool value3 = true;
        if (Ands.StaticAnd(value1, value3))
        {
            System.Environment.Exit(-1);
        }
    }

    static void Main() {
        var unifiedVars = new VarsUnified();
        unifiedVars.CallAnd();
        unifiedVars.CallStaticAnd();
    }
}
