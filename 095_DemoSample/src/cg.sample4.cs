/*
 * Three unrelated classes each have a Print method that writes one fixed line to the console, with
 * no shared state or required call order.
 */
namespace Demo.Sample
{
    public class FirstWriter
    {
        public void Print()
        {
            System.Console.WriteLine("A:m()");
        }
    }
    public class SecondWriter
    {
        public void Print()
        {
            System.Console.WriteLine("B:m1()");
        }
    }
    public class ThirdWriter
    {
        public void Print()
        {
            System.Console.WriteLine("C:m()");
        }
    }
}
