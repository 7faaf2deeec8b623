/*
 * Three greet overloads, differing by parameter list, print a greeting to the console; the string
 * overload returns the message and the four-argument overload returns its char.
 */
namespace Testing.CG.Var.MethodInvocation
{
    partial class Test
    {
        public void greet()
        {
            System.Console.WriteLine("Hello, world!");
        }

        public string greet(string name__0)
        {
            string message = "Hello, " + name__0 + "!";
            System.Console.WriteLine(message);
            return message;
        }

        public char greet(char c__0, int i__0, double d__0, bool b__0)
        {
            // The bool is concatenated via ToString, so true prints as True.
            string message = "Hello, " + c__0 + ", " + i__0 + ", " + d__0 + ", " + b__0 + "!";
            System.Console.WriteLine(message);
            return c__0;
        }
    }
}
