/*
 * Exits with code -1 when GetAttribute, cast to int, differs from expected.
 */
namespace Test
{
    partial class VarSimpleTest
    {
        void Check(int expected)
        {
            if ((int)GetAttribute() != expected)
                System.Environment.Exit(-1);
        }
    }
}
