/*
 * Opens two text files for writing, turning AutoFlush off on the second writer and on for the
 * first.
 */
using System;
using System.IO;

namespace Operations3
{
    class Op3
    {
        static void Main(string[] args)
        {
            StreamWriter sw = new StreamWriter("pp.txt");
            StreamWriter sw2 = new StreamWriter("pp2.txt");
            // The condition takes the assigned value, false, so this exit is never reached.
            if (sw2.AutoFlush = false)
            {
                Environment.Exit(-1);
            }
            // The assigned true is negated to false, so this exit is skipped too.
            if (!(sw.AutoFlush = true))
            {
                Environment.Exit(-1);
            }
        }
    }
}
