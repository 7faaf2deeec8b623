/*
 * Prints arithmetic on values taken from the arrays through Access, First and
 * IncrementalConstraint, whose results are cast to int first.
 */
using System;

namespace SYSALIN.Var.BracketConstraints
{

    public partial class Test
    {
        public static void TestArithmeticConstraint()
        {
            int[] numbers = new int[] { 3, 5, 7 };
            int[][] jagged = new int[][] { new int[] { 10, 20 } };
            Console.WriteLine((int)Access(numbers, 2) + 1);
            Console.WriteLine((int)First(numbers) * 2);
            Console.WriteLine((int)IncrementalConstraint(jagged) - (int)Access(numbers, 1));
        }
    }
}
