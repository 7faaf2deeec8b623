/// <summary>
/// Stores an int and then a bool in one object-typed field, casts each back, and exits the process
/// with -1 when the unboxed value differs from what was stored.
/// </summary>
internal class ClassAttribute
{
	private object attribute;

	public object getAttribute()
	{
		return attribute;
	}

	public void setAttribute(object parameter__0)
	{
		var attribute = parameter__0;
		this.attribute = attribute;
	}

}
public partial class VarsBoxUnbox
{
	public void Test3()
	{
		bool b = true;
		ClassAttribute a = new ClassAttribute();
		a.setAttribute(22);

		if ((int)a.getAttribute() != 22) {
			System.Environment.Exit(-1);
		}
		a.setAttribute(false);
		// false was just stored, so matching b (true) means the bool did not come back intact.
		if ((bool)a.getAttribute() == b) {
			System.Environment.Exit(-1);
		}
	}

	private static void Main()
	{
		VarsBoxUnbox a = new VarsBoxUnbox();
		a.Test1();
		a.Test2();
		a.Test3();
		a.Test4();
	}

}
