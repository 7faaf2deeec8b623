/*
 * Main builds one object and calls its methods directly, through this and through a passed
 * reference; the static method, having no instance, reaches only the static field.
 */
using System;

namespace OperationsMethods
{
    class Operations
    {
        string field1;

        static string sfield = "Hello";

        public void Method()
        {
            Console.WriteLine(field1);
        }

        public void Method2()
        {
            this.Method();
            // Same call as the line above; together they print field1 twice.
            Method();
        }

        public void Method3(Operations oper)
        {
            oper.Method();
        }

        public static void Method4()
        {
            var a = sfield.ToUpper();
        }

        public void Method5()
        {
            var a = field1.ToLower();
        }

        static void Main(string[] args)
        {
            Operations operations = new Operations();
            operations.Method();
            operations.Method2();
            operations.Method3(operations);
            Method4();
        }
    }
}
