/// <summary>
/// Each method picks, by its flag, one of two value types and returns it as object: union1 gives
/// int or double, union2 gives string or double.
/// </summary>
internal class VarReturnUnionType
{
	public static object union1(bool condicion__0)
	{
		object result;
		double real;
		if (condicion__0)
		{
			int integer = 2;
			// The int is boxed, so a caller must unbox it as int; casting this object straight to
			// double throws.
			result = integer;
		}
		else
		{
			real = 1.5;
			result = real;
		}
		return result;
	}

	public static object union2(bool condicion__0)
	{
		object result;
		double real;
		if (condicion__0)
		{
			string text = "2";
			result = text;
		}
		else
		{
			real = 1.5;
			result = real;
		}
		return result;
	}
}
