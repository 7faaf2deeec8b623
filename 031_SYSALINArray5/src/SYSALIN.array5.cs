public class Run {
    public static void Main() {
        // Holds the reference array whose row lengths set how far the comparison loops below go.
        int[][] expected;
        {
            // The outer array starts with three null rows, and each row is filled in below.
            int[][] @expectedInit = (new int[3][]);
            {
                // This is the same array as expectedInit under another name, so storing into it
                // fills expectedInit.
                int[][] @expectedRef0 = @expectedInit;
                {
                    int @expectedIndex0 = 0;
                    // Row 0 holds the five odd numbers 1, 3, 5, 7 and 9.
                    int[] @expectedRow0 = (new int[5]);
                    {
                        @expectedRow0[0] = 1;
                        @expectedRow0[1] = 3;
                        @expectedRow0[2] = 5;
                        @expectedRow0[3] = 7;
                        @expectedRow0[4] = 9;
                    }
                    @expectedRef0[@expectedIndex0] = @expectedRow0;
                }
                int[][] @expectedRef1 = @expectedInit;
                {
                    int @expectedIndex1 = 1;
                    // Row 1 has only four entries, so the rows differ in length and each row needs
                    // its own bound.
                    int[] @expectedRow1 = (new int[4]);
                    {
                        @expectedRow1[0] = 0;
                        @expectedRow1[1] = 2;
                        @expectedRow1[2] = 4;
                        @expectedRow1[3] = 6;
                    }
                    @expectedRef1[@expectedIndex1] = @expectedRow1;
                }
                int[][] @expectedRef2 = @expectedInit;
                {
                    int @expectedIndex2 = 2;
                    // Row 2 is the shortest row, with two entries.
                    int[] @expectedRow2 = (new int[2]);
                    {
                        @expectedRow2[0] = 11;
                        @expectedRow2[1] = 22;
                    }
                    @expectedRef2[@expectedIndex2] = @expectedRow2;
                }
            }
            // The array is stored in expected only after all three rows are set, so the loops
            // never meet a null row.
            expected = @expectedInit;
        }
        int[][] actual;
        {
            // Builds new arrays with the same shape and values as expected, so the check below
            // compares element values, not array references.
            int[][] @actualInit = (new int[3][]);
            {
                int[][] @actualRef0 = @actualInit;
                {
                    int @actualIndex0 = 0;
                    int[] @actualRow0 = (new int[5]);
                    {
                        @actualRow0[0] = 1;
                        @actualRow0[1] = 3;
                        @actualRow0[2] = 5;
                        @actualRow0[3] = 7;
                        @actualRow0[4] = 9;
                    }
                    @actualRef0[@actualIndex0] = @actualRow0;
                }
                int[][] @actualRef1 = @actualInit;
                {
                    int @actualIndex1 = 1;
                    int[] @actualRow1 = (new int[4]);
                    {
                        @actualRow1[0] = 0;
                        @actualRow1[1] = 2;
                        @actualRow1[2] = 4;
                        @actualRow1[3] = 6;
                    }
                    @actualRef1[@actualIndex1] = @actualRow1;
                }
                int[][] @actualRef2 = @actualInit;
                {
                    int @actualIndex2 = 2;
                    int[] @actualRow2 = (new int[2]);
                    {
                        @actualRow2[0] = 11;
                        @actualRow2[1] = 22;
                    }
                    @actualRef2[@actualIndex2] = @actualRow2;
                }
            }
            actual = @actualInit;
        }
        // nextRow is declared outside the loop and gets a new value on each pass.
        int nextRow;
        {
            int @row;
            {
                int @rowStart = 0;
                @row = @rowStart;
            }
            // Rows run from 0 to 2, because expected.Length is 3.
            while (@row < expected.Length) {
                int nextColumn;
                {
                    int @column;
                    {
                        int @columnStart = 0;
                        @column = @columnStart;
                    }
                    // The bound comes from expected's row, so 5, 4 and 2 columns give 11
                    // comparisons in all; if a row of actual were shorter, indexing it would throw
                    // IndexOutOfRangeException.
                    while (@column < expected[@row].Length) {
                        {
                            // The first unequal element ends the process at once with exit code
                            // -1; if none differs, Main returns normally and the process exits
                            // with 0.
                            if (!(expected[@row][@column] == actual[@row][@column])) {
                                System.Environment.Exit(-1);
                            }
                            int @columnStep = 0;
                            {
                                int @columnCurrent = @column;
                                @columnStep = 1;
                                int @columnSum = @columnCurrent + @columnStep;
                                // nextColumn is always set here before the loop reads it, which
                                // keeps the compiler's definite-assignment rule satisfied.
                                nextColumn = @columnSum;
                            }
                        }
                        {
                            // The column moves on only after its element is checked; in row 0,
                            // column 4 becomes 5, and the loop stops because 5 is not below 5.
                            @column = nextColumn;
                        }
                    }
                }
                {
                    // The row step works the same way as the column step.
                    int @rowStep = 0;
                    {
                        int @rowCurrent = @row;
                        @rowStep = 1;
                        // The step is always 1 and row stays below expected.Length, so this sum
                        // cannot wrap.
                        int @rowSum = @rowCurrent + @rowStep;
                        nextRow = @rowSum;
                    }
                }
                // After row 2 this gives 3, which ends the outer loop.
                @row = nextRow;
            }
        }
    }
}
