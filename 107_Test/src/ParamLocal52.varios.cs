partial class ParamLocal
{
	/// <summary>
	/// The local is a ClassB when b1__0, else the bool b2__0; the Write overload that fits it gives
	/// the result, with i__0 as the second argument's bool.
	/// </summary>
	public static object varios(int i__0, bool b1__0, bool b2__0)
	{
		object local;
		if (b1__0)
			local = new Test.ClassB();
		else
			local = b2__0;
		if (local is Test.ClassA)
			return Write((Test.ClassA)local, (Test.ClassA)local);
		return Write((bool)local, i__0 != 0);
	}
}
