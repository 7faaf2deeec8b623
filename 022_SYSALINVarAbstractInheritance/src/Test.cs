/*
 * Stores a string and then an int in one Child through a Parent variable, reading each back and
 * discarding it.
 */
namespace SYSALIN.Var.AbstractInheritance
{
    public class Test
    {
        public static void Main()
        {
            Parent parent = new Child(1);
            parent.setAttribute("Hello");
            parent.getAttribute();
            parent.setAttribute(3);
            parent.getAttribute();
        }
    }
}
