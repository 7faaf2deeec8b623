/*
 * Logs each attribute read and write to the console, leaving storage to the base class.
 */
namespace SYSALIN.Var.AbstractInheritance
{
    public class Child : Parent
    {
        public Child(int x) : base(x)
        {
        }

        public override object getAttribute()
        {
            System.Console.WriteLine("Get" + getX() + base.getAttribute());
            return base.getAttribute();
        }

        public override void setAttribute(object attribute)
        {
            base.setAttribute(attribute);
            // Runs after the base store, so the new value is printed.
            System.Console.WriteLine("Set" + getX() + base.getAttribute());
        }
    }
}
