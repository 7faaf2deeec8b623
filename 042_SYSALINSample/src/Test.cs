/*
 * Entry point writes the integer 2 to the console, then exits.
 */
using System;

namespace SYSALIN.Sample {
    public class Test {
        protected const int x = 4;
        public static void Main() {
            int a = 2;
            Console.WriteLine(a);
        }
    }
}
