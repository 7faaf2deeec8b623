/// <summary>
/// Picks one of two differently typed values by a flag, returning it boxed as object, so callers
/// must check its runtime type.
/// </summary>
internal class VarReturnUnionType
{
    public static object union1(bool condicion__0)
    {
        if (condicion__0)
        {
            return 2;
        }
        else
        {
            return 1.5;
        }
    }

    public static object union2(bool condicion__0)
    {
        if (condicion__0)
        {
            // The true branch yields a string here, not union1's int.
            return "2";
        }
        else
        {
            return 1.5;
        }
    }
}
