/*
 * Assigns static fields inside Console.WriteLine calls, which prints each assigned value (4, 7,
 * False, True, True), and exits with code -1 as soon as a value differs from what is expected;
 * otherwise Main returns normally.
 */
using System;

namespace OperationsThis
{
    class Operations
    {
        static int a = 0;
        static int b = 3;
        static bool c;

        static void Main(string[] args)
        {
            
            bool check = true;
             
            Console.WriteLine(Operations.a = 4);

            if (Operations.a != 4)
            {
                Environment.Exit(-1);
            }
            int x = Operations.a;
            int y = Operations.b;

            // With a at 4 and b at 3, a becomes 7.
            Console.WriteLine(Operations.a = x + y);

            if (Operations.a != 7)
            {
                Environment.Exit(-1);
            }
            // 7 < 3 is false, so c must differ from check.
            Console.WriteLine(Operations.c = Operations.a < Operations.b);

            if (Operations.c == check)
            {
                Environment.Exit(-1);
            }
            Console.WriteLine(Operations.c = !(Operations.a == Operations.b));

            if (Operations.c != check)
            {
                Environment.Exit(-1);
            }
            // 7 > 3 and 7 differs from 3, so rez is true.
            bool rez = Operations.a > Operations.b && !(Operations.a == Operations.b);
            Operations.c = rez;
            Console.WriteLine(rez);
            if (Operations.c != check) 
            {
                Environment.Exit(-1);
            }
            
        }
    }
}
