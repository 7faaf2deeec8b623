partial class ParamLocal{

	/// <summary>
	/// The local is 2.2 when b1, else "1.5" when b2, else i; the Write overload that fits it gives
	/// the result.
	/// </summary>
	public static object varios(int i, bool b1, bool b2) {
		object local;
		if (b1)
			local = 2.2;
		else if (b2)
			local = "1.5";
		else
			local = i;
		if (local is string)
			return Write((string)local);
		return Write(System.Convert.ToDouble(local));
	}
}
