/*
 * Checks that static fields on Wrapper keep values by writing each one, reading it back and ending
 * the process with exit code -1 on a mismatch. Main runs the checks in turn and prints a success
 * line only if none of them exits first.
 */
using System;

namespace SYSALIN.TestFields
{

public partial class Test
{
	public void TestSTAttr()
	{
		Wrapper.st_int_attr = 4;
		int a;
		a = Wrapper.st_int_attr;
		if(a != 4)
			System.Environment.Exit(-1);
		Wrapper.st_string_attr = "Hello";
		string b;
		b = Wrapper.st_string_attr;
		if(!(b.Equals("Hello")))
			System.Environment.Exit(-1);
                Wrapper.st_object_attr = 4;
                object c;
                c = Wrapper.st_object_attr;
                // The boxed int is unboxed here, and the cast throws if the field holds any other
                // type.
                if((int)c != 4)
                        System.Environment.Exit(-1);
                // Writing a string to the same object field confirms that it accepts a different
                // type after an int.
                Wrapper.st_object_attr = "Hello";
                object d;
                d = Wrapper.st_object_attr;
                if(!(((string)d).Equals("Hello")))
                        System.Environment.Exit(-1);
                Wrapper.st_var_attr = 4;
                int e;
                // st_var_attr is typed object, so its value needs an explicit unboxing cast.
                e = (int)Wrapper.st_var_attr;
                if(e != 4)
                        System.Environment.Exit(-1);
	}
	public static void Main()
	{
		Test a = new Test();
		a.TestAttr();
		a.TestReflectiveAttr(new Wrapper());
		a.TestSTAttr();
		System.Console.WriteLine("Successful!!");
	}
}

public class Wrapper
{
	public int int_attr;
	public static int st_int_attr;
	public string string_attr;
	public static string st_string_attr;
	public object object_attr;
	public static object st_object_attr;
	public object var_attr;
	public static object st_var_attr;
}
}
