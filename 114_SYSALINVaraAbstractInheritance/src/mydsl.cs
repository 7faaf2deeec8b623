/*
 * Stores one object in a base class behind virtual accessors, with a subclass that logs a line on
 * each read; Main shows the logging runs even through a Parent-typed variable.
 */
using System;

namespace SYSALIN.VaraAbstractInheritance {
    public partial class Parent {
        private Object attribute;

        public virtual Object getAttribute() {
            return this.attribute;
        }

        public virtual void setAttribute(Object attribute) {
            this.attribute = attribute;
        }
    }
    public class Child : Parent {
        public Child(Object p) {
            // Writes the value through Parent's setter when a Child is built.
            base.setAttribute(p);
        }

        public override Object getAttribute() {
            // Prints before returning, so the log appears ahead of the caller's output.
            Console.WriteLine("Logger child");
            return base.getAttribute();
        }
    }
    public class Test {
        static public void Main() {
            var p = new Parent("Hello parent!!");
            Console.WriteLine("Parent attribute: " + p.getAttribute());
            Parent c = new Child("Hello child!!");
            // Virtual dispatch runs Child's override despite the Parent type, so "Logger child"
            // prints here.
            var childAttribute = c.getAttribute();
            Console.WriteLine(childAttribute switch {
                int  =>  "Child attribute: " + childAttribute,
                double  =>  "Child attribute: " + childAttribute,
                char  =>  "Child attribute: " + childAttribute,
                _   =>  "Child attribute: " + childAttribute
            });
        }
    }
}
