/// <summary>
/// Base class whose virtual m returns null unless a subclass overrides it.
/// </summary>
class Interface  {
    public virtual string m() {
        return null;
    }
}
