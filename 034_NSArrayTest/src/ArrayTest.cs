/*
 * Checks that chained assignments store the expected value, first into a double array and then
 * into an ArrayList slot, and exits with code -1 when a check fails.
 */
using System;
using System.Collections;

namespace NSArrayTest
{
    partial class ArrayTest
    {
        public void Method1()
        {
            double[] a;
            double[] b = new double[2];
            // Now a and b share one array, so writing a[0] also changes b[0].
            a = b;
            double c;
            a[0] = (c = 10.24);
            if (a[0] != 10.24)
            {
                Environment.Exit(-1);
            }
        }
        
		public void Method4()
        {
			ArrayList array = new ArrayList();
			
            array.Add(256);
            if (!array[0].ToString().Equals("256"))
            {
                Environment.Exit(-1);
            }

            object o;
            // The boxed 1024 goes to o, and that same value is then stored in array[0].
            array[0] = o = 1024;
            if (!array[0].ToString().Equals("1024"))
            {
                Environment.Exit(-1);
            }
        }
		
        static void Main(string[] args)
        {
            ArrayTest t = new ArrayTest();
            t.Method1();
			t.Method2();
            t.Method4();
        }
    }
}
