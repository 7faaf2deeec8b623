/// <summary>
/// Overrides m to return "derived3", one of five benchmark call targets.
/// </summary>
class Derived3 : Interface
{
	public override string m()
	{
		return "derived3";
	}
}
