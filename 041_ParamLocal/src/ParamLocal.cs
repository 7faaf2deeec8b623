/*
 * Four calls each print twice a value picked by a boolean flag.
 */
using System;

internal class ParamLocal
{
    public static void varios(Object param, Boolean condicion)
    {
        // Casting gives both branches type Object; otherwise double and string would not compile
        // together.
        Object valor = condicion
            ? (Object)2.2
            : "1.5";
        Console.WriteLine(valor);
        Console.WriteLine(valor);
    }

    private static void Main()
    {
        varios(5, true);
        varios(5, false);

        varios(new System.Collections.ArrayList(), true);
        varios(new System.Collections.ArrayList(), false);
    }
}
