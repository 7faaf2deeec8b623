/*
 * Each method picks 3 or another number by the flag and returns it as invariant-culture text. The
 * value sits in an int local, or in an object local whose boxed int or double Convert.ToString
 * formats by its runtime type.
 */
using System.Globalization;

namespace ValueTypes
{
  internal partial class TestValueTypes
  {
    string TestValueTypeInt(bool flag)
    {
      int n;
      if (flag)
        n = 3;
      else
        n = 7;
      return n.ToString(CultureInfo.InvariantCulture);
    }

    string TestValueTypeVarInt(bool flag)
    {
      object n;
      if (flag)
        n = 3;
      else
        n = 7;
      return System.Convert.ToString(n, CultureInfo.InvariantCulture);
    }

    string TestValueTypeVarIntDouble(bool flag)
    {
      object n;
      if (flag)
        n = 3;
      else
        n = 7.9;
      return System.Convert.ToString(n, CultureInfo.InvariantCulture);
    }
  }
}
