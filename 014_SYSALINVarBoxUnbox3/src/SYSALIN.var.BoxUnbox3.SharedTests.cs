// Also compiled into 075_BoxUnbox2, whose VarsBoxUnbox and ClassAttribute have the same members.
public partial class VarsBoxUnbox
{
	public void Test1()
	{
		ClassAttribute a = new ClassAttribute();
		a.setAttribute('c');
		if ((char)a.getAttribute() != 'c') {
			System.Environment.Exit(-1);
		}
		// The attribute now holds a boxed double, so the unboxing cast must name double, the exact
		// boxed type.
		a.setAttribute(3.3);
		if ((double)a.getAttribute() != 3.3) {
			System.Environment.Exit(-1);
		}
	}

	public void Test2()
	{
		ClassAttribute a = new ClassAttribute();
		a.setAttribute("Hello");
		if (!((string)a.getAttribute()).Equals("Hello")) {
			System.Environment.Exit(-1);
		}
		// The object is stored in its own attribute, and the check after it compares references,
		// not values.
		a.setAttribute(a);
		if ((ClassAttribute)a.getAttribute() != a) {
			System.Environment.Exit(-1);
		}
	}

	public void Test4()
	{
		ClassAttribute a = new ClassAttribute();
		a.setAttribute(7);
		// The 7 is unboxed and 1 added, and the int 8 is boxed again when stored.
		int n = (int)a.getAttribute() + 1;
		a.setAttribute(n);
		if ((int)a.getAttribute() != 8) {
			System.Environment.Exit(-1);
		}
		a.setAttribute(n == 8);
		if (!(bool)a.getAttribute()) {
			System.Environment.Exit(-1);
		}
	}
}
