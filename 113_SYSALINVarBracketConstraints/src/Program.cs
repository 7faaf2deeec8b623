/*
 * Fetches array elements through object-typed helpers; Main only runs TestArithmeticConstraint.
 */
using System;

namespace SYSALIN.Var.BracketConstraints
{

    public partial class Test
    {
        public static object Access(object op1__0, object op2__0)
        {
            // Throws if op1__0 isn't an array or op2__0 isn't a boxed int, or if the index is out
            // of range.
            return ((System.Array)op1__0).GetValue(((int)(op2__0)));
        }

        public static object First(object param__0)
        {
            return Access(param__0, 0);
        }

        public static object IncrementalConstraint(object param__0)
        {
            // Takes element zero of element zero, so the first element must itself be an array;
            // e.g. new object[]{ new int[]{7} } yields 7.
            return First(First(param__0));
        }

        public static void Main()
        {
            TestArithmeticConstraint();
        }
    }
}
