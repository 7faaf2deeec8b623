/*
 * Checks that an assignment expression yields the value it assigns and that comparison and logical
 * operators give the expected results, printing each value and exiting with code -1 on the first
 * mismatch.
 */
using System;

namespace Operations
{
    class Operations
    {
        static void Main(string[] args)
        {
            var f = 0;
            int g = 3;
            Console.WriteLine(f = 4);
            if (!(f == 4)) { Environment.Exit(-1); }
            int j = f;
            int h = g;
            Console.WriteLine(j = j + h);
            if(!(j == 7)) { Environment.Exit(-1); }
            bool result;
            Console.WriteLine(result = j < g);
            if(result) { Environment.Exit(-1); }
            Console.WriteLine(result = j != g);
            if(!(result == true)) { Environment.Exit(-1); }
            // With j at 7 and g at 3, both operands are true, so i is true.
            var i = j > g && j != g;
            result = i;
            Console.WriteLine(i);
            if (!(result == true)) { Environment.Exit(-1); }
        }
    }
}
