/// <summary>
/// Checks that a chained assignment writes -9 through an array alias, exiting with -1 otherwise.
/// </summary>
public class Run {
    public static void Main() {
        int[] a;
        int[] b = new int[4];
        a = b;
        int c;
        a[3] = c = -9;
        if (!(a[3] == -9)) {
            System.Environment.Exit(-1);
        }
    }
}
