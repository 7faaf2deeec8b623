/*
 * Each method puts n through one kind of statement and returns the result as text.
 */
namespace UnaryStats
{
    partial class UnaryStats
    {
        public string IfStat(int n)
        {
            // This is a pre-increment: for n = 0, n and m are both 1, then m becomes 2, giving "1
            // 2".
            int m = ++n;
            if (n < 2)
                m++;
            return n + " " + m;
        }

        public string ForStat(int n)
        {
            for (; n < 10; n++)
            {
            }
            return n.ToString();
        }

        public string WhileStat(int n)
        {
            int i = 0;
            while (i < 5)
            {
                n++;
                ++i;
            }
            return n.ToString();
        }

        public string DoStat(int n)
        {
            int end = n * 3;
            // The body runs once before the test, so n = 0 gives 1 even though end is 0.
            do
            {
                n++;
            } while (n < end);
            return n.ToString();
        }

        public string SwitchStat(int n)
        {
            switch (n)
            {
                case 1:
                    n++;
                    break;
                default:
                    // For n = 5, previous is 5 and n becomes 6, then 11.
                    int previous = n++;
                    n += previous;
                    break;
            }
            return n.ToString();
        }
    }
}
