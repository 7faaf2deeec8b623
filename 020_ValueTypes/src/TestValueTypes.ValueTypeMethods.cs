/*
 * Each method stores 3 or another number in a field of the class, chosen by the flag. It returns
 * the value as text in the invariant culture, so 7.9 prints with a dot whatever the machine's
 * culture.
 */
using System;
using System.Globalization;

namespace ValueTypes
{
    partial class TestValueTypes
    {
        string TestValueTypeInt(bool flag)
        {
            if (flag)
                n1 = 3;
            else
                n1 = 7;
            return n1.ToString(CultureInfo.InvariantCulture);
        }

        string TestValueTypeVarInt(bool flag)
        {
            if (flag)
                n2 = 3;
            else
                n2 = 7;
            return Convert.ToString(n2, CultureInfo.InvariantCulture);
        }

        string TestValueTypeVarIntDouble(bool flag)
        {
            if (flag)
                n3 = 3;
            else
                n3 = 7.9;
            return Convert.ToString(n3, CultureInfo.InvariantCulture);
        }
    }
}
