namespace ValueTypes
{
  internal partial class TestValueTypes
  {
    /// <summary>
    /// Each check exits with -1 on the first mismatch, so later checks run only if earlier ones
    /// pass; a normal return means every result matched.
    /// </summary>
    static void Main(string[] args)
    {
      TestValueTypes t = new TestValueTypes();
      if (!t.TestValueTypeInt(true).Equals("3"))
        System.Environment.Exit(-1);
      if (!t.TestValueTypeInt(false).Equals("7"))
        System.Environment.Exit(-1);
      if (!t.TestValueTypeVarInt(true).Equals("3"))
        System.Environment.Exit(-1);
      if (!t.TestValueTypeVarInt(false).Equals("7"))
        System.Environment.Exit(-1);
      if (!t.TestValueTypeVarIntDouble(true).Equals("3"))
        System.Environment.Exit(-1);
      // The value is formatted with the invariant culture, so the separator is a dot on any
      // machine.
      if (!t.TestValueTypeVarIntDouble(false).Equals("7.9"))
        System.Environment.Exit(-1);
    }
  }
}
