/*
 * Fills this object's array fields and exits with -1 unless they read back correctly. Index 2 must
 * hold 7, slot 0 must keep its default 0, and strArray must have two rows, of which only row 1
 * exists.
 */
namespace OpArrays
{
    internal partial class OpArraysFieldsThis
    {
        public void Method()
        {
            this.intArray = new int[3];
            this.index = 2;
            this.intArray[this.index] = 7;
            this.strArray = new string[this.index][];
            this.strArray[1] = new string[] { "a", "b" };
            if (this.intArray[this.index] != 7 || this.intArray[0] != 0)
                System.Environment.Exit(-1);
            // Only the row allocated here exists; the other stays null.
            if (this.strArray.Length != 2 || !this.strArray[1][1].Equals("b") || this.strArray[0] != null)
                System.Environment.Exit(-1);
        }
    }
}
