/*
 * Keeps the number of sides that a subclass passes in.
 */
namespace GC.TestAbstract.SimpleInheritance
{
    abstract partial class Figure
    {
        protected Figure(int sides)
        {
            this.sides = sides;
        }
    }
}
