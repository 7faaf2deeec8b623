/// <summary>
/// Gives subclasses an overridable string method m, which returns null by default.
/// </summary>
class Interface
{
    public virtual string m()
    {
        return default(string);
    }

    public Interface()
    {
    }
}
