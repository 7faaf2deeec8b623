/*
 * Fills an array with 2, 3, 4, then checks each element and exits with -1 on a mismatch.
 */
using System;
public class Run
{
    public static void Main ()
    {
        int [] a;
        int i;
        
        a = new int [3];
        for (i = 0; i < 3; i++)
            a [i] = i + 2;
        
        int c, x, j, y;
        x = 0;
        y = 2;
        // j always stays c + 2, the value stored at a[c], and j <= 4 ends the loop after c = 2.
        for (c = x, j = y; j <= 4; c++, j++)
        {
            if (a [c] != j)
                Environment.Exit (-1);
        }
    }
}
