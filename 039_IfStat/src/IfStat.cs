/*
 * Checks that the IfStat method If returns the string "True" for true and "False" for false, using
 * both literals and a variable, and exits the process with code -1 at the first mismatch.
 */
using System;

namespace IfStat
{
    partial class IfStat
    {
        static void Main(string[] args)
        {
            bool f = false;
            IfStat test = new IfStat();

            if(!test.If(true).Equals("True"))
            {
                // A mismatch ends the process here, so later checks do not run; if all four checks
                // pass, Main returns normally.
                System.Environment.Exit(-1);
            }

            if(!test.If(false).Equals("False"))
            {
                System.Environment.Exit(-1);
            }

            // Passing the variable f and its negation repeats the literal checks with arguments
            // that are not constants.
            if (!test.If(f).Equals("False"))
            {
                System.Environment.Exit(-1);
            }

            if (!test.If(!f).Equals("True"))
            {
                System.Environment.Exit(-1);
            }
        }

    }
}
