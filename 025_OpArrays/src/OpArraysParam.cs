/*
 * Builds two arrays and a count, then passes them to Method on a new instance.
 */
namespace OpArrays
{
    internal partial class OpArraysParam
    {
        private static void Main(string[] args)
        {
            OpArraysParam instance = new OpArraysParam();
            int[] numbers;
            int[] numberArray = new int[2];
            numbers = numberArray;
            string[][] jagged;
            // Only the outer array is allocated; its four rows stay null.
            string[][] jaggedArray = new string[4][];
            jagged = jaggedArray;
            int count = 1;
            instance.Method(numbers, jagged, count);
        }
    }
}
