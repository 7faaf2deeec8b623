/// <summary>
/// Exits with code -1 unless 3 equals 3, then calls string Equals and chained ToString, discarding
/// the results.
/// </summary>
internal class Test
{
    public static void Main()
    {
        if (3.Equals(3) is not true)
        {
            System.Environment.Exit(-1);
        }

        "2".Equals("3").ToString();
        "2".ToString().ToString().ToString().ToString();
    }
}
