namespace Demo.Sample
{
    public class Program
    {
        /// <summary>
        /// One variable holds each writer in turn; Print is bound at run time.
        /// </summary>
        public static void Main()
        {
            dynamic writer = new FirstWriter();
            writer.Print();
            writer = new SecondWriter();
            writer.Print();
            writer = new ThirdWriter();
            writer.Print();
        }
    }
}
