using System;

namespace NSArrayTest
{
    partial class ArrayTest
    {
        public void Method2()
        {
            string[] a;
            string[] b = new string[2];
            a = b;
            string c;
            // a and b are one array, so the element stored through a is read back through b.
            a[1] = (c = "Hello");
            if (!b[1].Equals(c) || b[0] != null)
            {
                Environment.Exit(-1);
            }
        }
    }
}
