/*
 * Two Write overloads print a labelled local and parameter pair for strings or doubles, and Main
 * calls varios with all four combinations of two booleans.
 */
using System;

partial class ParamLocal
{
    public static void Write(string s1, string s2)
    {
        Console.WriteLine("Local: {0}, Param: {1}", s1, s2);
    }

    public static void Write(double d1, double d2)
    {
        Console.WriteLine("Local: {0}, Param: {1}", d1, d2);
    }

    static void Main()
    {
        varios(0, true, true);
        varios(0, true, false);
        varios(0, false, true);
        varios(0, false, false);
    }
}
