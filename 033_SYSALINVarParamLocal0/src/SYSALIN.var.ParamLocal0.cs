/// <summary>
/// Shows overload resolution: each Write returns its argument unchanged, and Main prints both
/// results.
/// </summary>
internal class ParamLocal {
    public static string Write(string s) {
        return s;
    }
    public static double Write(double d) {
        return d;
    }
    static void Main() {
        System.Console.WriteLine(Write("Hello"));
        // The int 3 converts implicitly to double, so the double overload runs and prints 3.
        System.Console.WriteLine(Write(3));
    }
}
