using System;

namespace SYSALIN.UnionTypes
{

    public class Test
    {

        public static void Main()
        {
            object a;
            int b = 3;
            a = b;
            // Prints the length of a's text, "3".
            Console.WriteLine(a.ToString().Length);
        }
    }
}
