/*
 * Main sends a message to an object held only as object, checking its runtime type and calling
 * FirstWriter's Report when it matches, or throwing an error naming the class otherwise.
 */
using System;

namespace MethodDispatch.Sample
{
    public class FirstWriter
    {
        public void Report()
        {
            Console.WriteLine("A:m()");
        }
    }

    public class SecondWriter
    {
        public void ReportSecond()
        {
            Console.WriteLine("B:m1()");
        }
    }

    public class Test
    {
        public static void Main()
        {
            object a;
            FirstWriter b = new FirstWriter();
            // Because a is declared as object, Report needs the cast below before it can be
            // called.
            a = b;

            if (a is FirstWriter)
            {
                ((FirstWriter)a).Report();
            }
            else {
                // GetType returns the runtime class rather than the declared type object.
                var className = a.GetType().Name;
                throw new MissingMemberException(String.Format("Class {0} does not accept message {1}().", className, "m"));
            }
        }
    }

}
