/*
 * Main creates one OpArraysFields and calls its Method; the class also declares three fields.
 */
namespace OpArrays
{
    partial class OpArraysFields
    {
        static void Main(string[] args)
        {
            OpArraysFields a = new OpArraysFields();
            a.Method();
        }

        private int[] intArray = new int[5] {1, 2, 3, 4, 5};
        private int index;
        /// <summary>
        /// Jagged array, which stays null until it is assigned.
        /// </summary>
        private string[][] strArray;
    }
}
