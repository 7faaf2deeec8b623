/*
 * Prints one line pairing a local value picked by two flags with a parameter value sorted by its
 * runtime type; Main calls this once for each of the four flag combinations.
 */
using System;

class ParamLocal
{
    public static void varios(object param, bool cond1, bool cond2)
    {
        object paramObject;
        // Null matches neither type pattern and falls to default unchanged.
        switch (param)
        {
            case int j:
                int integer = j;
                paramObject = integer;
                break;
            case double d:
                double real = d;
                paramObject = real;
                break;
            default:
                paramObject = param;
                break;
        }
        object localObject;
        // cond1 is checked first, so (true, true) prints the same local as (true, false).
        if (cond1)
        {
            double number = 2.20;
            localObject = number;

        }
        else if (cond2)
        {
            string quoted_number = "1.5";
            localObject = quoted_number;
        }
        else
        {
            int a_number = 5;
            localObject = a_number;
        }
        // For example, varios(0, false, true) prints "Local: 1.5, Param: 0".
        Console.WriteLine("Local: {0}, Param: {1}", localObject, paramObject);
    }

    private static void Main()
    {
        varios(0, true, true);
        varios(0, true, false);
        varios(0, false, true);
        varios(0, false, false);
    }
}
