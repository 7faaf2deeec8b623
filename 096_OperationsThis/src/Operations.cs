/*
 * Runs fixed assignments and comparisons on the fields, printing each assigned value and exiting
 * with code -1 when a value differs from what it should be. Main creates one instance and calls
 * Method once.
 */
using System;

namespace OperationsThis
{
    internal class Operations
    {
        private int first;
        private int second = 3;
        private bool result;

        public void Method()
        {
            Boolean expectedValue = true;

            Console.WriteLine(first = 4);
            if (first != 4)
            {
                Environment.Exit(-1);
            }

            var operations = this;
            var tempA = first;
            {
                var tempB = second;
                // Adds second (3) to first (4) through an alias of this, so first becomes 7 and
                // the check below sees it.
                Console.WriteLine(operations.first = tempA + tempB);
                if (first != 7)
                {
                    Environment.Exit(-1);
                }

                // With first 7 and second 3, this prints False; True would exit.
                Console.WriteLine(result = first < second);
                if (result)
                {
                    Environment.Exit(-1);
                }

                Console.WriteLine(result = first != second);
                if (result != expectedValue)
                {
                    Environment.Exit(-1);
                }

                // 7 > 3 and 7 != 3 both hold, so result must be true.
                Console.WriteLine(result = first > second && first != second);
                if (result != expectedValue)
                {
                    Environment.Exit(-1);
                }
            }
        }

        private static void Main(string[] args)
        {
            var operations = new Operations();
            operations.Method();
        }
    }
}
