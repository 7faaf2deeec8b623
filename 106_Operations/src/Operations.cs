/*
 * Runs a fixed sequence of integer and boolean operations, printing each result and exiting with
 * code -1 as soon as one differs from its expected value.
 */
using System;

namespace Operations
{
    class Operations
    {
        static void Main(string[] args)
        {
            bool b1, b2, b3;
            int i1, i2;
            int i3 = 0;
            int i4 = 3;

            i2 = 4;
            Console.WriteLine(i2);
            if (i2 != 4) Environment.Exit(-1);

            i1 = i2 + i4;
            Console.WriteLine(i1);
            if (i1 != 7) Environment.Exit(-1);

            b3 = i1 < i4;
            Console.WriteLine(b3);
            if (b3) Environment.Exit(-1);

            b2 = i1 != i4;
            Console.WriteLine(b2);
            if (b2 != true) Environment.Exit(-1);

            // Both sides are true for 7 and 3, so b1 must be true.
            b1 = (i1 > i4) && (i1 != i4);
            Console.WriteLine(b1);
            if (b1 != true) Environment.Exit(-1);
        }
    }
}
