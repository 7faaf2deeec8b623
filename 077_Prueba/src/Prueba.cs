/// <summary>
/// Assigns a string to an object local through an implicit reference conversion, without boxing.
/// </summary>
public class Prueba
{
    static void Main()
    {
        object a;
        string b = "dfa";
        a = b;
    }
}
