namespace UnionTypes
{
    public partial class Test
    {
        /// <summary>
        /// The local holds an int when the flag is on, else a double; either is added to other.
        /// </summary>
        public static void Arithmetic(bool flag, int other)
        {
            object number;
            if (flag)
                number = 3;
            else
                number = 2.5;
            if (number is int)
                System.Console.WriteLine((int)number + other);
            else
                System.Console.WriteLine((double)number + other);
        }
    }
}
