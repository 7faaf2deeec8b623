/*
 * Exercises the fields of a Wrapper by writing each value, reading it back and comparing, and the
 * process exits with -1 at the first mismatch. TestAttr uses plain field access, with casts where
 * a field's static type needs them. TestReflectiveAttr does the same through FieldInfo lookups by
 * name on the runtime type of the instance it is given.
 */
namespace SYSALIN.TestFields
{

public partial class Test
{
	public void TestAttr()
	{
		Wrapper w = new Wrapper();
		w.int_attr = 4;
		int a;
		a = w.int_attr;
		if(a != 4)
			System.Environment.Exit(-1);
		w.string_attr = "Hello";
		string b;
		b = w.string_attr;
		if(!(b.Equals("Hello")))
			System.Environment.Exit(-1);
		// object_attr takes a boxed int and then a string, so each unboxing or reference cast in
		// the checks must match the value stored just before it.
		w.object_attr = 4;
		object c;
		c = w.object_attr;
		if((int)c != 4)
			System.Environment.Exit(-1);
		w.object_attr = "Hello";
		object d;
		d = w.object_attr;
		if(!(((string)d).Equals("Hello")))
			System.Environment.Exit(-1);
		w.var_attr = 4;
		int e;
		e = (int)w.var_attr;
		if(e != 4)
			System.Environment.Exit(-1);
	}
	public void TestReflectiveAttr(Wrapper w)
	{
		System.Type type = w.GetType();
		type.GetField("int_attr").SetValue(w, 4);
		if((int)type.GetField("int_attr").GetValue(w) != 4)
			System.Environment.Exit(-1);
		type.GetField("string_attr").SetValue(w, "Hello");
		if(!(((string)type.GetField("string_attr").GetValue(w)).Equals("Hello")))
			System.Environment.Exit(-1);
		type.GetField("object_attr").SetValue(w, 4);
		if((int)type.GetField("object_attr").GetValue(w) != 4)
			System.Environment.Exit(-1);
		type.GetField("object_attr").SetValue(w, "Hello");
		if(!(((string)type.GetField("object_attr").GetValue(w)).Equals("Hello")))
			System.Environment.Exit(-1);
		type.GetField("var_attr").SetValue(w, 4);
		if((int)type.GetField("var_attr").GetValue(w) != 4)
			System.Environment.Exit(-1);
	}
}
}
