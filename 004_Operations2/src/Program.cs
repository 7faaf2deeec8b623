/*
 * Runs a fixed sequence of C# integer, floating-point, bitwise, shift and boolean operations on
 * known values and compares each result with a hard-coded expected number. Any mismatch ends the
 * process at once through Environment.Exit(-1). If every check passes, Main returns normally and
 * the exit code is 0. From the assignment checks onward, each condition stores a variable that
 * later conditions read, so their order matters both for the expected values and for C#'s
 * definite-assignment rule.
 */
using System;

namespace Operations2
{
    class Program
    {
        static void Main(string[] args)
        {
            // constants
            bool true_ = true;

            // variables
            int if_true;
            int if_false;
            int if_7936;
            int incr;
            int buffer;
            int short3;
            int short2;
            int short1;
            int x5;
            int _31;
            int _30;
            int y30copy;
            int y30;
            int x24;
            int x6;
            bool false01;
            bool true01;

            x24 = 24;
            x6 = 6;

            // y30 is 30, and every expected value below is derived from 24 and 30.
            y30 = x24 + x6;

            false01 = false;
            true01 = true;

            if (x24 - y30 != -6)
            {
                Environment.Exit(-1);
            }

            if (x24 + y30 != 54)
            {
                Environment.Exit(-1);
            }

            if (x24 * y30 != 720)
            {
                Environment.Exit(-1);
            }

            // Integer division truncates toward zero, so 24 / 30 is 0.
            if (x24 / y30 != 0)
            {
                Environment.Exit(-1);
            }

            // Casting one operand makes this a double division, and the correctly rounded quotient
            // equals the literal 0.8, so the exact comparison holds.
            if (x24 / (double)y30 != 0.8)
            {
                Environment.Exit(-1);
            }

            if (x24 % y30 != 24)
            {
                Environment.Exit(-1);
            }

            // Left part: 720 / 2 = 360, and 360 % 2 = 0. Right part: 30 / (30 - 24) = 5, and 24 *
            // 5 = 120. The result is 0 - 120 = -120.
            if ((x24 * y30 / 2 % 2) - (x24 * (y30 / (y30 - x24))) != -120)
            {
                Environment.Exit(-1);
            }

            // 24 is binary 11000 and 30 is 11110, which gives OR 30, AND 24 and XOR 6.
            if ((x24 | y30) != 30)
            {
                Environment.Exit(-1);
            }

            if ((x24 & y30) != 24)
            {
                Environment.Exit(-1);
            }

            if ((x24 ^ y30) != 6)
            {
                Environment.Exit(-1);
            }

            // The shift count 30 is below 32, so it is used as is, and 24 << 30 pushes both set
            // bits past bit 31, leaving 0.
            if (x24 << y30 != 0)
            {
                Environment.Exit(-1);
            }

            if (x24 >> y30 != 0)
            {
                Environment.Exit(-1);
            }

            if (false01 && true01)
            {
                Environment.Exit(-1);
            }

            if ((false01 || true01) != true_)
            {
                Environment.Exit(-1);
            }

            if ((x24 != y30 ? 1 : 0) != 1)
            {
                Environment.Exit(-1);
            }

            if (x24 == y30)
            {
                Environment.Exit(-1);
            }

            if ((false01 != true01 ? 1 : 0) != 1)
            {
                Environment.Exit(-1);
            }

            if (false01 == true01)
            {
                Environment.Exit(-1);
            }

            if ((x24 < y30 ? 1 : 0) != 1)
            {
                Environment.Exit(-1);
            }

            if (x24 > y30)
            {
                Environment.Exit(-1);
            }

            if ((x24 <= y30 ? 1 : 0) != 1)
            {
                Environment.Exit(-1);
            }

            if (x24 >= y30)
            {
                Environment.Exit(-1);
            }

            // From here each condition assigns its result and the next condition reads it, so
            // moving or removing one breaks the chain of expected values.
            if ((y30copy = y30) != 30)
            {
                Environment.Exit(-1);
            }

            if ((buffer = y30copy + y30) != 60)
            {
                Environment.Exit(-1);
            }

            if ((incr = buffer - y30) != 30)
            {
                Environment.Exit(-1);
            }

            if ((short1 = incr * y30) != 900)
            {
                Environment.Exit(-1);
            }

            if ((short2 = short1 / y30) != 30)
            {
                Environment.Exit(-1);
            }

            if ((short3 = short2 % y30) != 0)
            {
                Environment.Exit(-1);
            }

            // short3 is 0, so the shifts and the AND keep 0 until the XOR with 30 restores 30.
            if ((_30 = short3 >> y30) != 0)
            {
                Environment.Exit(-1);
            }

            if ((_31 = _30 << y30) != 0)
            {
                Environment.Exit(-1);
            }

            if ((x5 = _31 & y30) != 0)
            {
                Environment.Exit(-1);
            }

            if ((if_7936 = x5 ^ y30) != 30)
            {
                Environment.Exit(-1);
            }

            if ((if_false = if_7936 | y30) != 30)
            {
                Environment.Exit(-1);
            }

            // if_true becomes 31; subtracting 1 only in the comparison checks the assignment
            // without changing the stored value.
            if ((if_true = if_false + 1) - 1 != 30)
            {
                Environment.Exit(-1);
            }
            if ((incr = if_true + 1) != 32)
            {
                Environment.Exit(-1);
            }

            if ((buffer = y30 - 1) + 1 != 30)
            {
                Environment.Exit(-1);
            }

            if ((short2 = buffer - 1) != 28)
            {
                Environment.Exit(-1);
            }

            if ((!false01 ? 1 : 0) != 1)
            {
                Environment.Exit(-1);
            }

            // short2 + 1 is 29, and ~29 equals -29 - 1 = -30.
            if (~(short2 + 1) != -30)
            {
                Environment.Exit(-1);
            }

            if (-incr != -32)
            {
                Environment.Exit(-1);
            }

            // incr is 32 and short2 is 28, so 32 < 28 is false and the else branch runs: 32 + 28 *
            // 32 = 928.
            if ((incr < short2 && incr != short2 ? 7 : incr + short2 * incr) != 928)
            {
                Environment.Exit(-1);
            }
        }
    }
}
