/*
 * Runs a fixed series of checks on a UnaryStats instance, comparing each method's string result
 * for a given input with an expected string. The first mismatch ends the process with exit code
 * -1; if every check passes, Main returns normally.
 */
using System;

namespace UnaryStats
{
    partial class UnaryStats
    {
        static void Main(string[] args)
        {
            UnaryStats stats = new UnaryStats();

            //IfStatment1
            if (!stats.IfStat(0).Equals("1 2"))
                Environment.Exit(-1);


            //IfStatment2
            if (!stats.IfStat(4).Equals("5 5"))
                Environment.Exit(-1);


            //ForStatment1
            if (!stats.ForStat(7).Equals("10"))
                Environment.Exit(-1);


            //WhileStatment1
            if (!stats.WhileStat(5).Equals("10"))
                Environment.Exit(-1);


            //DoStatment1
            if (!stats.DoStat(11).Equals("33"))
                Environment.Exit(-1);


            //SwitchStat
            if (!stats.SwitchStat(1).Equals("2"))
                Environment.Exit(-1);


            // A second SwitchStat input, so that method is checked against two expected results.
            if (!stats.SwitchStat(24).Equals("49"))
                Environment.Exit(-1);

        }
    }
    
}
