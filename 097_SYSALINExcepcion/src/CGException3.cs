/*
 * Throws an OverflowException, prints its message, then wraps it in a new Exception that a nested
 * try/catch inside the first handler catches and prints.
 */
using System;

namespace SYSALIN.Excepcion
{
    public class CGException3
    {
        public static void Main()
        {
            try
            {
                throw new OverflowException("Try thrown");
            }
            catch (OverflowException ex)
            {
                try
                {
                    Console.WriteLine("Overflow:Catch-" + ex.Message);
                    throw new Exception("Re-throw: Catched exception", ex);
                }
                catch (Exception e)
                {
                    Console.WriteLine("Catch-" + e.Message);
                }
            }
        }
    }
}
