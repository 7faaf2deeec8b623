/*
 * Fills a ten-slot object array with booleans at even indices and boxed ints at odd ones, then
 * prints an odd index near half the length with a boolean derived from the array.
 */
namespace Testing.Dynamics
{
class Arrays
{
    public static void Main()
    {
        int a, b;
        object[] number;

        object[] dynamicArray = new object[10];
        number = dynamicArray;

        int i, j;
        var k = 0;
        j = k;
        while (j < number.Length)
        {
            var x = j;
            int y = 2;
            if (x % y == 0)
            {
                // Slots 0, 2 and 4 get true; slots 6 and 8 get false.
                var z = (j < 5);
                var zz = j;
                number.SetValue(z, zz);
            }
            else
            {
                var zz = (object)j;
                var zzz = j;
                number.SetValue(zz, zzz);
            }
            i = (j + 1);
            j = i;
        }
        var kk = number.Length;
        int point2 = 2;
        var d = kk / point2;
        int result = d;
        int point1 = 2;
        var isEven = (result % point1 == 0);
        a = result;
        // Bumping an even half keeps a odd, so slot a holds an int and slot a + 1 a boolean.
        if (isEven)
        {
            var e = (result + 1);
            b = e;
            a = b;
        }
        else
        {
        }
        object indexValue1 = number.GetValue(a);
        // Booleans count as 1 or 0; with a at 5, slot 5 holds 5, so this is false.
        bool isGreaterThanResult = 
            !(indexValue1 is bool) && (int)indexValue1 > a ||
            (indexValue1 is bool) && ((bool)indexValue1 ? 1 : 0) > a;

        bool result2;
        if (!isGreaterThanResult)
        {
            int point1_2 = 1;
            // Reads slot 6, which holds false, so the output is "5 False".
            result2 = (bool)number.GetValue(a + point1_2);
        }
        else
        {
            result2 = true;
        }
        var booleanVariable = result2;
        System.Console.WriteLine("{0} {1}", a, booleanVariable);
    }
}
}
