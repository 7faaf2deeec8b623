/*
 * Runs six checks on one instance, calling three methods with true and then false and comparing
 * each result to a string literal, and ends the process with exit code -1 at the first mismatch.
 */
using System;

namespace ValueTypes
{
    partial class TestValueTypes
    {
        int n1;
        object n2;
        object n3;

        static void Main(string[] args)
        {
            // All six calls share this single instance, so any field state a method leaves behind
            // carries into the later checks.
            TestValueTypes testValueTypes = new TestValueTypes();
            if (!testValueTypes.TestValueTypeInt(true).Equals("3"))
                Environment.Exit(-1);
            // The false case expects a different value than the true case, so both branches get
            // checked.
            if (!testValueTypes.TestValueTypeInt(false).Equals("7"))
                Environment.Exit(-1);
           
            if (!testValueTypes.TestValueTypeVarInt(true).Equals("3"))
                Environment.Exit(-1);
            if (!testValueTypes.TestValueTypeVarInt(false).Equals("7"))
                Environment.Exit(-1);

            if (!testValueTypes.TestValueTypeVarIntDouble(true).Equals("3"))
                Environment.Exit(-1);
            // The value is formatted with the invariant culture, so the separator is a dot on any
            // machine.
            if (!testValueTypes.TestValueTypeVarIntDouble(false).Equals("7.9"))
                Environment.Exit(-1);
        }                 
    }
}
