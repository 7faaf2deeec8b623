/*
 * Main runs varios with true and then false; in each call, x and y hold the same boxed number,
 * which is printed twice.
 */
using System;

class ParamLocal
{
    public static void varios(object param, bool condicion)
    {
        object x;
        object y;

        if (condicion)
        {
            x = 1;
            y = x;
        }
        else
        {
            x = 2.2;
            y = x;
        }
        Console.WriteLine(x);
        Console.WriteLine(y);
    }

    static void Main()
    {
        // Takes the if branch, printing the boxed int 1 twice.
        varios(5, true);
        // Takes the else branch, printing the boxed double twice.
        varios(5, false);
    }
}
