// Stand-in for CobraImp of Cobra.Lang, the Cobra language's runtime library, which no package
// registry serves: only the members that the benchmark parts call, written from those callers.
using System;

namespace Cobra.Lang
{
    public static class CobraImp
    {
        public static PrintStringMaker _printStringMaker = new PrintStringMaker();

        public static void PrintLine(string line)
        {
            Console.WriteLine(line);
        }
    }

    public class PrintStringMaker
    {
        /// <summary>
        /// The text Cobra prints for a value: nil for null, a string as it is, anything else by its
        /// ToString.
        /// </summary>
        public string MakeString(object value)
        {
            if (value == null)
                return "nil";
            if (value is string)
                return (string)value;
            return value.ToString();
        }
    }
}
