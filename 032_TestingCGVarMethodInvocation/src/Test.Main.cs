/*
 * Calls varGreet with one, two and five arguments on one Test and prints the last two results.
 */
namespace Testing.CG.Var.MethodInvocation
{
    partial class Test
    {
        static void Main()
        {
            Test test = new Test();
            varGreet(test);
            System.Console.WriteLine(varGreet(test, "John"));
            System.Console.WriteLine(varGreet(test, 'a', 1, 'b', true));
        }
    }
}
