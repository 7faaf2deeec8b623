/*
 * Defines a program entry point that sets one local integer, then returns.
 */
using System.Numerics;

public static class IterationsModule
{
    static void Main(string[] argv)
    {
        int a = 1000;
    }
}
