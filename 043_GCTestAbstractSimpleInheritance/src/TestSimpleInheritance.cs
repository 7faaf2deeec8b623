/*
 * Main stores a Triangule and a Square as Figure and calls Draw on each, printing each runtime
 * type's name.
 */
using System;

namespace GC.TestAbstract.SimpleInheritance
{
    internal abstract class Figure
    {
        /// <summary>
        /// Bodiless, so each concrete subclass must override it.
        /// </summary>
        public abstract void Draw();
    }

    internal class Triangule : Figure
    {
        public override void Draw()
        {
            Console.WriteLine("Triangule");
        }
    }

    internal class Square : Figure
    {
        public override void Draw()
        {
            Console.WriteLine("Square");
        }
    }

    internal class Test
    {
        public static void Main(string[] args)
        {
            Figure triangule = new Triangule();
            Figure square = new Square();

            // Dispatches by runtime type, so this prints Triangule and then Square.
            triangule.Draw();
            square.Draw();
        }
    }
}
