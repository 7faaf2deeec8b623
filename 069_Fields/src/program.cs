/*
 * Checks that fields start at their initial values and that a write through a field is kept. Each
 * MyClass makes its own Field, whose atrib starts at 24, and getField returns that same object
 * each time. Main exits with code -1 at the first failed check.
 */
using System;
namespace Fields {
    public class Field {
        public int atrib = 24;
    }
    public class MyClass {
        private Field f; 
        public MyClass () => f = new Field ();
        public Field getField() => f;  
    }
    class Program {
        private MyClass mc2 = new MyClass ();
        /// <summary>
        /// Set up once for the class and shared by all Program instances, unlike mc2.
        /// </summary>
        static MyClass mc = new MyClass ();
        static void Main(string[] args)  {
            /* Начало проверки статических полей */
            if (mc.getField ().atrib != 24) {
                Environment.Exit (-1);
            }
            if (new MyClass().getField ().atrib != 24) {
                Environment.Exit (-1);
            }
            /* Конец проверки статических полей*/
            /* Начало проверки нестатических полей*/
            if (new Program ().mc2.getField ().atrib != 24) {
                Environment.Exit (-1);
            }
            Program p = new Program ();
            p.mc2.getField().atrib = 45;
            if (p.mc2.getField ().atrib != 45) {
                Environment.Exit (-1);
            }
            // A new Program has its own Field, so the right side reads 24 and p's atrib becomes
            // 25, not 46.
            p.mc2.getField ().atrib = (new Program ()).mc2.getField ().atrib + 1;
            if (p.mc2.getField ().atrib != 25) {
                Environment.Exit (-1);
            }
            /* Конец проверки нестатических полей*/
        }
    }
}
