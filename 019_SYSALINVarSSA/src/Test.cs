/*
 * Stores an object in a public field and nests Test instances through it, and Main runs three test
 * routines in order before printing a success line. testDoAttributes moves the inner attribute
 * from a string to an int, loops, and prints a concatenation.
 */
using System;

namespace SYSALIN.Var.SSA
{
    public partial class Test
    {
        public object attribute;

        public void setAttribute( object attribute)
        {
            this.attribute = attribute;
        }

        public object getAttribute()
        {
            return this.attribute;
        }
        
        public static void testDoAttributes()
        {
            
            Test t = new Test();         
            
            t.setAttribute(new Test());
            ((Test)t.getAttribute()).setAttribute("hello");                       
            // The inner attribute is "hello" at this point, so i is 5.
            int i = ((string)((Test)t.getAttribute()).getAttribute()).Length;
            
            int x = 0;
            
            int y;
            do
            {
                // z is "hello" only on the first pass; the set below makes it a boxed 3 on every
                // later pass.
                object z = ((Test)t.getAttribute()).getAttribute();
                
                int x2 = 3;
                object z2;
                if(z is string) {
                    z2 = string.Concat(z, x2);
                }
                else {
                    // Unboxing needs z to hold an int, so this gives 3 + 3 = 6.
                    z2 = ((int)z + x2);
                }                
                
                ((Test)t.getAttribute()).setAttribute(3);
                
                object z3 = ((Test)t.attribute).attribute;
                
                char x3 = '3';
                object z4;
                if (z3 is string) {
                    z4 = string.Concat(z3, x3);
                }
                else {
                    // z3 is always 3 here, and the char widens to 51, so z4 is 54.
                    z4 = ((int)z3 + x3);
                }
                
                // x steps from 0 until y reaches 10, so the body runs ten times.
                y = x + 1;
                x = y;
            }
            while (y < 10);
            
            // z5 is the boxed 3, so both branches give "33".
            object z5 = ((Test)t.getAttribute()).getAttribute();
            object y2 = "3";
            string x4;
            if (z5 is string) {
                x4 = string.Concat(z5, y2);
            }
            else 
            {
                x4 = string.Concat(z5, y2);
            }
            
            Console.WriteLine(x4); 
        }

        public static void Main()
        {
            testDoVar();
            testDoAttributes();
            Test t = new Test();
            t.testDoThisAttributes();
            Console.WriteLine("Successful!!");
            
        }
    }
}
