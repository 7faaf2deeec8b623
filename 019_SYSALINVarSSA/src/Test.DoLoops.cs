/*
 * Runs one do-while loop twice, first on a local object and then on this object's attribute, and
 * the value switches from a string to an int inside the body. On each pass the code branches on
 * the runtime type, either concatenating or adding. The loop runs ten times, as y counts x up from
 * 1 to 10. After the loop, the value is joined with "3" on both branches and printed.
 */
using System;

namespace SYSALIN.Var.SSA
{
    public partial class Test
    {
        /// <summary>
        /// The loop of testDoAttributes on a local variable in place of the attributes.
        /// </summary>
        public static void testDoVar()
        {
            object v = "hello";
            int x = 0;
            int y;
            do
            {
                object z = v;
                int x2 = 3;
                object z2;
                // Only the first pass sees the string, which gives "hello3"; later passes see the
                // int 3 and give 6.
                if(z is string) {
                    z2 = string.Concat(z, x2);
                }
                else {
                    z2 = ((int)z + x2);
                }
                v = 3;
                object z3 = v;
                char x3 = '3';
                object z4;
                if (z3 is string) {
                    z4 = string.Concat(z3, x3);
                }
                else {
                    // The char widens to its code, so 3 + '3' is 54.
                    z4 = ((int)z3 + x3);
                }
                y = x + 1;
                x = y;
            }
            while (y < 10);

            // v holds the int 3 here, so x4 is "33".
            object z5 = v;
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

        /// <summary>
        /// The loop of testDoAttributes on this object's own attribute.
        /// </summary>
        public void testDoThisAttributes()
        {
            this.setAttribute("hello");
            int x = 0;
            int y;
            do
            {
                object z = this.getAttribute();
                int x2 = 3;
                object z2;
                if(z is string) {
                    z2 = string.Concat(z, x2);
                }
                else {
                    z2 = ((int)z + x2);
                }
                this.setAttribute(3);
                // The field is read directly, right after it was set through setAttribute.
                object z3 = this.attribute;
                char x3 = '3';
                object z4;
                if (z3 is string) {
                    z4 = string.Concat(z3, x3);
                }
                else {
                    z4 = ((int)z3 + x3);
                }
                y = x + 1;
                x = y;
            }
            while (y < 10);

            object z5 = this.getAttribute();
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
    }
}
