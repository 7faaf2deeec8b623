/*
 * Calls methods by name through reflection instead of through static types. Main always passes a
 * ReportingItem, whose ToString text and WriteMessage output are both printed.
 */
using System;

namespace DynamicDispatch.Sample
{
    public class ReportingItem
    {
        public void WriteMessage()
        {
            Console.WriteLine("A::m");
        }
        public override string ToString()
        {
            return "Class A";
        }
    };
    public class PlainItem
    {
        public override string ToString()
        {
            return "Class B";
        }
    };
    public class Run
    {
        public static void InvokeMembers(object obj)
        {
            // An empty Type array selects the parameterless overload, and the result is printed.
            string msg = (obj.GetType().GetMethod("ToString", new Type[] { }) ?? obj.GetType().GetMethod("ToString")).Invoke(obj, new object[] { }).ToString();
            Console.WriteLine(msg);
            (obj.GetType().GetMethod("WriteMessage", new Type[] { }) ?? obj.GetType().GetMethod("WriteMessage")).Invoke(obj, new object[] { });
        }
        public static void Main()
        {
            object o = new PlainItem();
            int n = 1;
            // Since n is 1, this branch always runs and replaces the PlainItem.
            if (n != 0)
            {
                o = new ReportingItem();
            }
            InvokeMembers(o);
            Console.WriteLine("Successfull!!");
        }
    }
}
