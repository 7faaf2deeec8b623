/*
 * Prints "Try" inside a nested try whose handlers run only if that write throws, then prints
 * "Finally" from the outer finally block.
 */
using System;

namespace SYSALIN.Excepcion
{
    public class CGException6
    {
        public static void Main()
        {
            try
            {
                try
                {
                    Console.WriteLine("Try");
                }
                catch (System.OverflowException e)
                {
                    // This handler must come before the general Exception catch, because C#
                    // rejects a catch that an earlier clause already covers.
                    Console.WriteLine("Overflow:Catch" + "-" + e.Message);
                }
                catch (Exception e)
                {
                    Console.WriteLine("System:Catch" + "-" + e.Message);
                }
            }
            finally
            {
                Console.WriteLine("Finally");
            }
        }
    }
}
