/*
 * Writes 5 to an array's last slot through an alias and exits with -1 if it doesn't read back.
 */
using System;

public class Run
{
    public static void Main() {
        int a = 3;
        int b = 4;
        int[] c, d;
        d = new int[a+b+4];
        c = d;
        // Index 3+4+3 = 10 is the last slot of the 11-element array.
        c[a+b+3] = 5;
        if(c[a+b+3] != 5)
            System.Environment.Exit(-1);
    }
}
