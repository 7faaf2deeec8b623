/// <summary>
/// Overrides m to return the fixed string derived4 instead of null.
/// </summary>
class Derived4: Interface  {
    public override string m() {
        return "derived4";
    }
}
