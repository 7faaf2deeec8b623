/// <summary>
/// Assign entire arrays
/// </summary>
public class Run
{
    /// <summary>
    /// Main Method
    /// </summary>
    public static void Main()
    {
        int[] a;
        int[] b = {2, 3, 4};
        // Copies only the reference, so a and b share one array.
        a = b;
    }
}
