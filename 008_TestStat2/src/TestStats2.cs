/*
 * Runs a fixed arithmetic loop and joins four of its final counters into a string, which Main
 * checks against "445023", exiting with code -1 on a mismatch.
 */
using System;
using System.Text;

namespace TestStat2
{
    internal class TestStats2
    {
        public string MethodWhileDoIf()
        {
            int a, b, c, d, e, f, g, h, i, j, k, l, m, n, o, p, q, r, s, t;
            StringBuilder sB1 = new StringBuilder();
            int initial1 = 30;
            int initial2 = 19;
            int counter1 = 0;
            int counter2 = 0;
            // The condition stores f + m in both t and m before testing it, so the first pass
            // tests 19+30=49; later passes test f+27, so the loop runs while f < 23, four passes
            // in all, leaving m=50.
            for (m = initial1, f = initial2, d = counter1, a = counter2; (m = t = f + m) < 50;)
            {
                e = ++d;
                o = s = t + f;
                h = f;
                b = a;
                // Body runs once per outer pass: r equals h (nonzero), giving i = 3h+2, at least
                // 59.
                do
                {
                    c = ++b;
                    a = c;
                    o = p = r = h;
                    j = h;
                    if (r != 0)
                    {
                        l = h + r;
                        k = l + 1;
                        j = k;
                        q = r + 1;
                        p = q;
                        o = p;
                    }

                    i = j + p;
                    h = i;
                } while (i < 20);

                // o ends as h+1, so f steps 19, 20, 21, 22, 23.
                g = o;
                f = g;
                n = 27;
                m = n;
            }

            // d and a both count outer passes, so the appended text is 4, 4, 50, 23.
            sB1.Append(d);
            sB1.Append(a);
            sB1.Append(m);
            sB1.Append(f);
            return sB1.ToString();
        }

        private static void Main(string[] args)
        {
            TestStats2 ts2 = new TestStats2();
            if (!ts2.MethodWhileDoIf().Equals("445023"))
                Environment.Exit(-1);
        }
    }
}
