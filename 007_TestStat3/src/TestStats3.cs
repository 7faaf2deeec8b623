/*
 * Computes a string from fixed integers with a do-while loop, and Main exits the process with code
 * -1 unless that string is "2720". MethodDoIf appends 27 and then the counter left by the loop, so
 * the loop must end with result at 20.
 */
namespace TestStat3
{
    class TestStats3
    {
        public string MethodDoIf ()
        {
            int counter;
            int current;
            int number;
            int total;
            int incremented;
            int doubled;
            int one;
            int result;
            int increment;
            int valueCopy;
            int value;
            int sum;
            int firstCopy;
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            int first = 30;
            int second = 19;
            firstCopy = first;
            int left = firstCopy;
            int right = second;
            sum = left + right;
            result = sum;
            current = second;
            int loopSum;
            do 
            {
                value = current;
                counter = value;
                result = counter;
                total = current;
                // With current at 19 this branch runs: total becomes 19 + 19 + 1 = 39, and counter
                // and result become 19 + 1 = 20.
                if(value != default(int))
                {
                    int currentValue = current;
                    valueCopy = value;
                    doubled = currentValue + valueCopy;
                    int doubledCopy = doubled;
                    one = 1;
                    incremented = doubledCopy + one;
                    total = incremented;
                    int valueAgain = value;
                    increment = 1;
                    number = valueAgain + increment;
                    counter = number;
                    result = counter;
                }
                int totalCopy = total;
                int counterCopy = counter;
                // loopSum is 39 + 20 = 59, which is not below 20, so the body runs only once.
                loopSum = totalCopy + counterCopy;
                current = loopSum;
            }
            while (loopSum < 20);
            // counter takes result, which is 20 after the single pass.
            counter = result;
            number = 27;
            builder.Append(number);
            // Appending 27 and then 20 gives "2720".
            builder.Append(counter);
            return builder.ToString();
        }

        static void Main (string [] args)
        {
            TestStats3 test = new TestStats3();
            // A matching string lets Main return normally, and any other string ends the process
            // with exit code -1.
            if(!test.MethodDoIf().Equals("2720"))
            {
                System.Environment.Exit(-1);
            }
        }
    }
}
