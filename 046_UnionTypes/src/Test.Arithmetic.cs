namespace UnionTypes {
    public partial class Test {
        /// <summary>
        /// The local holds an int when the flag is on, else a double; either is added to 1.
        /// </summary>
        public static void Arithmetic(bool flag) {
            object number;
            if (flag)
                number = 3;
            else
                number = 2.5;
            if (number is int)
                System.Console.WriteLine((int)number + 1);
            else
                System.Console.WriteLine((double)number + 1);
        }
    }
}
