/// <summary>
/// Returns a value whose runtime type is chosen by the flag, and prints both cases from Main.
/// </summary>
internal class ParamLocal
{

  public static dynamic varios (dynamic param, bool cond)
  {
    dynamic a, d;
    double dec;
    string str;

    d = param;

    if (cond) {
      dec = 2.2;
      d = dec;
      a = dec;
    } else {
      str = "1.5";
      d = str;
      a = str;
    }

    // Both branches overwrite d, so the incoming param is never what gets returned.
    return d;
  }

  static void Main ()
  {
    System.Console.WriteLine(varios(5, true));
    System.Console.WriteLine(varios(5, false));
  }
}
