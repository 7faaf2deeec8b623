/*
 * Maps a bool to the string "True" or "False" in two ways: If returns the name of the input, and
 * If2 returns the opposite by negating the same comparison. Main checks both methods on true and
 * on false, and exits with -1 at the first wrong result.
 */
using System;
namespace TestIf0
{
    class TestIf0
    {
        public String If(bool condition)
        {
            bool compareto0 = true;
            String result;
            // Comparing with true gives back the input itself, so true yields "True" and false
            // yields "False".
            if (condition == compareto0)
            {
                String result0;
                result0 = "True";
                result = result0;
            }
            else
            {
                String result1;
                result1 = "False";
                result = result1;
            }
            return result;
        }
        public String If2(bool condition)
        {
            bool compareto0 = true;
            String result;
            // The negation flips the mapping, so true yields "False" and false yields "True".
            if (!(condition == compareto0))
            {
                String result0;
                result0 = "True";
                result = result0;
            }
            else
            {
                String result1;
                result1 = "False";
                result = result1;
            }
            return result;
        }
        static void Main(String[] args)
        {
            TestIf0 x = new TestIf0();
            bool trueValue = true;
            bool falseValue = false;
            if (!x.If(trueValue).Equals("True"))
            {
                Environment.Exit(-1);
            }
            if (!x.If2(trueValue).Equals("False"))
            {
                Environment.Exit(-1);
            }
            if (!x.If(falseValue).Equals("False"))
            {
                Environment.Exit(-1);
            }
            // If all four checks pass, Main returns normally and the process exits with code 0.
            if (!x.If2(falseValue).Equals("True"))
            {
                Environment.Exit(-1);
            }
        }
    }
}
