/*
 * Stores count + 1 and a new row of count + 1 slots at index count. The method exits with -1
 * unless both read back and slot 0 stays 0 and null, so count = 0 always fails.
 */
namespace OpArrays
{
    internal partial class OpArraysParam
    {
        public void Method(int[] numbers, string[][] jagged, int count)
        {
            numbers[count] = count + 1;
            jagged[count] = new string[count + 1];
            jagged[count][count] = "Hello";
            if (numbers[count] != count + 1 || numbers[0] != 0)
                System.Environment.Exit(-1);
            // Only the row given here exists; the others stay null.
            if (jagged[count].Length != count + 1 || !jagged[count][count].Equals("Hello") || jagged[0] != null)
                System.Environment.Exit(-1);
        }
    }
}
