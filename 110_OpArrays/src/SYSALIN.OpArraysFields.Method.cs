/*
 * Depends on the fields' starting values. The doubled intArray[index + 4] must be 10 in
 * intArray[0], and strArray must end with two rows, so index starts at 0 and intArray[4] at 5, and
 * intArray[1] must be 2.
 */
namespace OpArrays
{
    partial class OpArraysFields
    {
        void Method()
        {
            intArray[index] = intArray[index + 4] * 2;
            index++;
            strArray = new string[index + 1][];
            strArray[index] = new string[] { "a", "b" };
            if (intArray[0] != 10 || intArray[index] != 2)
                System.Environment.Exit(-1);
            // Only the row allocated here exists; the other stays null.
            if (strArray.Length != 2 || !strArray[1][1].Equals("b") || strArray[0] != null)
                System.Environment.Exit(-1);
        }
    }
}
