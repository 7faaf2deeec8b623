/*
 * Builds a Child with 467 and runs ChildMethod, which reaches inherited members through this, base
 * and unqualified names. Any failed check ends the process with exit code -1.
 */
using System;
namespace ThisBase
{
    class Parent
    {
        public int number;

        public void ParentMethod()
        {
            bool ret = true;
            if (!(ret))
            {
                Environment.Exit(-1);
            }
        }

        protected string PCMethod(int n, string s)
        {
            bool ret = false;
            // Any n other than 467 exits the process, so each call from ChildMethod passes 467;
            // otherwise s comes back unchanged.
            if (!(n==467))
            {
                Environment.Exit(-1);
            }

            if (ret)
            {
                Environment.Exit(-1);
            }

            return s;
        }
    }

    class Child : Parent
    {
        public Child(int n)
        {
            number = n;
            // this.number and number name the same inherited field, so both checks hold after the
            // assignment.
            if (!(this.number == n))
            {
                Environment.Exit(-1);
            }

            if (!(number == n))
            {
                Environment.Exit(-1);
            }
        }

        public void ChildMethod()
        {
            // Child declares no ParentMethod, so both calls reach Parent's version.
            base.ParentMethod();
            ParentMethod();

            if (!(this.PCMethod(467,"Hello").Equals("Hello")))
            {
                Environment.Exit(-1);
            }

            if (!(PCMethod(467,"Bye").Equals("Bye")))
            {
                Environment.Exit(-1);
            }
        }

        static void Main()
        {
            new Child(467).ChildMethod();
        }
    }
}
