/*
 * Performs two explicit casts: a double narrowed to int, and an object reference cast back to its
 * class.
 */
namespace SYSALIN.Cast
{
    internal class CGExplicitCast
    {
        public static void Main()
        {
            double num1 = 3;
            object o = new CGExplicitCast();
            int num2 = (int) num1;
            // Succeeds only because o actually holds a CGExplicitCast instance.
            CGExplicitCast cgExplicitCast = (CGExplicitCast) o;
        }
    }
}
