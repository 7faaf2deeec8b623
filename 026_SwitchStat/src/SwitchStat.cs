/*
 * Maps an integer to a fixed string with a switch; Main checks four inputs and exits with -1 at
 * the first mismatch.
 */
using System;
using System.Text;

namespace SwitchStat
{
    class SwitchStat
    {
        public String MethodSwitch(int a, int b)
        {
            StringBuilder acumula = new StringBuilder();
            switch (b)
            {
                case 1:
                    // Appending the int 1 yields the text "1".
                    acumula.Append(1);
                    break;
                // Case 2 has no body of its own, so it shares case 3's, and both give "23".
                case 2:
                case 3:
                    acumula.Append(23);
                    break;
                // Any other value, such as 4 or 0, lands here.
                default:
                    acumula.Append("default");
                    break;
            }
            return acumula.ToString();
        }

        static void Main(string[] args)
        {
            SwitchStat obj = new SwitchStat();

            // If all four checks pass, Main returns normally and the exit code is 0.
            if (!obj.MethodSwitch(8, 1).Equals("1"))
                Environment.Exit(-1);
            if (!obj.MethodSwitch(8, 2).Equals("23"))
                Environment.Exit(-1);
            if (!obj.MethodSwitch(8, 3).Equals("23"))
                Environment.Exit(-1);
            if (!obj.MethodSwitch(8, 4).Equals("default"))
                Environment.Exit(-1);

        }
    }
}
