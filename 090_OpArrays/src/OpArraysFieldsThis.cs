/*
 * Startup creates one instance and calls Method on it; the instance holds the array and index
 * fields.
 */
namespace OpArrays
{
    internal partial class OpArraysFieldsThis
    {
        /// <summary>
        /// Each row of this jagged array is its own string array, and the field stays null until
        /// assigned.
        /// </summary>
        private string[][] strArray;
        
        private static void Main(string[] args)
        {
            var cls = new OpArraysFieldsThis();
            cls.Method();
        }

        private int[] intArray;
        private int index;
    }
}
