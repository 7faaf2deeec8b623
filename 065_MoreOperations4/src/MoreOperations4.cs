namespace MoreOperations4
{
    /// <summary>
    /// Field initializers run at construction; static ones run once when the type is first used.
    /// </summary>
    class MoreOperations4
    {
        static int b = 8; // b == 8

        int a; // a == 0

        static int[] d = { 55, 66, 77 };  // d[0] == 55, d[1] == 66

        int[] c; // c == null

        static int[][] staticArrayBi = new int[3][];    // staticArrayBi[0] == null

        /// <summary>
        /// Only the outer array is allocated; each inner array must be created before indexing.
        /// </summary>
        int[][] arrayBi = new int[3][]; // arrayBi[0] == null

        static void Main(string[] args)
        {
        }

    }
}
