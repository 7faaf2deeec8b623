/*
 * Builds a Triangle behind a Figure reference and calls Draw, which runs Triangle's override and
 * prints the count returned by getSides.
 */
using System;

namespace GC.TestAbstract.SimpleInheritance
{
    abstract partial class Figure
    {
        private int sides;

        public abstract void Draw();

        public int getSides() { return sides; }
    }

    class Triangle : Figure
    {
        /// <summary>
        /// Passes 3 to a Figure constructor that takes an int.
        /// </summary>
        public Triangle()
            : base(3)
        { }

        public override void Draw()
        {
            Console.WriteLine("Triangle: {0} sides", getSides());
        }
    }

    class Test
    {
        public static void Main(string[] args)
        {
            Figure f = new Triangle() ;
            f.Draw();
        }
    }
}
