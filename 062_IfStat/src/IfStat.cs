/*
 * Turns a boolean into the text "true" or "false" and prints it, while Main checks that for
 * literal and variable inputs, ending the process with code -1 on the first mismatch.
 */
using System;
namespace IfStat {
	class IfStat {
		public string If(bool a) {
			// ret stays empty, so result is just the literal word.
			string ret = "";
			string result;
            if (a)
				result = (ret + "true");
            else
				result = (ret + "false");
			Console.WriteLine(result);
			return result;
        }
		static void Main(string[] args) {
			bool t = false;
			IfStat c = new IfStat();
            // If every check passes, Main returns normally with exit code 0.
            if (!c.If(true).Equals("true")) {
                System.Environment.Exit(-1);
            }
            if (!c.If(false).Equals("false")) {
                System.Environment.Exit(-1);
            }
            if (!c.If(t).Equals("false")) {
                System.Environment.Exit(-1);
            }
            if (!c.If(!t).Equals("true")) {
                System.Environment.Exit(-1);
            }
		}
	}
}
