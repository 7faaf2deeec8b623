/*
 * Turns a boolean into the string "true" or "false", directly in If and inverted in If2, and Main
 * checks six cases, ending the process with code -1 at the first mismatch.
 */
using System;
namespace IfStat
{
    class IfStat
    {


        public string If(bool x)
        {
            string y;
            string z = "";
            if (x)
            {
                y = "true";
                return y;
            }
            else
            {
                string t = "false";
                return t;
            }
        }
        /// <summary>
        /// Inverts its input, so If2(x) returns the same string as If(!x).
        /// </summary>
        public string If2(bool x)
        {
            string y;
            if (!x)
            {
                string z = "true";
                return z;
            }
            else
            {
                string t = "false";
                return t;
            }
        }

        static void Main(string[] args)
        {
            bool b = false;
            IfStat _if = new IfStat();
            // Reaching the end of Main means every check matched, so the process exits with code
            // 0.
            if (!_if.If(true).Equals("true")) { Environment.Exit(-1);}
            if (!_if.If(false).Equals("false")) { Environment.Exit(-1); }
            if (!_if.If(b).Equals("false")) { Environment.Exit(-1); }
            if (!_if.If(!b).Equals("true")) { Environment.Exit(-1); }
            if (!_if.If2(b).Equals("true")) { Environment.Exit(-1); }
            if (!_if.If2(!b).Equals("false")) { Environment.Exit(-1); }

        }
    }
}
