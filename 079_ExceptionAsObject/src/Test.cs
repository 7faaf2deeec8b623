/// <summary>
/// Randomly creates one of two exception types, holds it as an object, and prints its text.
/// </summary>
internal class Test {
    public static void Main() {
        object o;
        if (new System.Random().NextDouble() < 0.5) {
            System.ApplicationException e =
                new System.ApplicationException("An application exception.");
            o = e;
        } else {
            System.SystemException e = new System.SystemException("A system exception");
            o = e;
        }
        // Neither exception is a string, so the cast yields null and ToString supplies the type
        // name and message.
        string s = o as string ?? o.ToString();
        System.Console.WriteLine(s);
    }
}
