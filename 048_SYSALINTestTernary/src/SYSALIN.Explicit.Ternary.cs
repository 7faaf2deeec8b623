/*
 * Prints three conditional expressions; mixing int and double branches gives a double result.
 */
using System;
namespace SYSALIN.TestTernary
{
    public class Test
    {
        public static void Main()
        {
            bool a = true;
            int b = default(int), c = default(int);
            Console.WriteLine(a ? b : c);
            // Since !a is false, 3.4 is chosen.
            Console.WriteLine((!a) ? b : 3.4);
            Console.WriteLine(a ? 3.4 : c);
        }
    }
}
