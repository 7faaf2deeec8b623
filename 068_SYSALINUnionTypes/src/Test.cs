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
            // Unboxing an int as string throws InvalidCastException here.
            Console.WriteLine(((string)a).Length);
        }
    }
}
