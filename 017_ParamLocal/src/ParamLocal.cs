/*
 * Two Write overloads print a local beside a parameter value; Main calls varios twice, flag true
 * then false.
 */
using System;
partial class ParamLocal
{
    public static void Write(String s1, String s2)
    {
        Console.WriteLine("Local: {0}, Param: {1}", s1, s2);
    }
    public static void Write(Double d1, Double d2)
    {
        Console.WriteLine("Local: {0}, Param: {1}", d1, d2);
    }

    static void Main()
    {
        varios(0, true);
        varios(0, false);
    }

}
