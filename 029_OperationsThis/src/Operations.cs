/*
 * Runs a self-checking sequence of integer arithmetic and comparisons on instance fields, printing
 * each result and exiting with code -1 when one differs from its expected value. Main builds one
 * instance and calls Method once.
 */
using System;

namespace OperationsThis
{
    class Operations
    {
        private int a;
        private int b = 3;
        private bool c;
        
        public void Method()
        {
            bool check = true;
            // Stores 4 in a; b keeps its initial 3.
            a = 4;
            Console.WriteLine(this.a);
            if(a != 4)
                Environment.Exit(-1);
            
            
            // Traced: 4 + 3 gives 7.
            this.a = a + b;
            Console.WriteLine(this.a);
            if(a != 7)
                Environment.Exit(-1);
            
            // 7 < 3 is false.
            c = a < b;
            Console.WriteLine(c);
            if (c != false)
                Environment.Exit(-1);
            
            c = (a != b);
            Console.WriteLine(c);
            if (c != check)
                Environment.Exit(-1);
            
            // 7 > 3 and 7 != 3 both hold, so true.
            this.c = (a > b && a != b);
            Console.WriteLine(c);
            if (c != check)
                Environment.Exit(-1);
        }
        
        static void Main(string[] args)
        {
            Operations test = new Operations();
            test.Method();
        }
    }
}
