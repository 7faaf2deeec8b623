/*
 * Defines a base class whose id a subclass constructor sets to "B", an unrelated class with its
 * own id field, and a Main that prints three varios results.
 */
namespace Test
{
	public class ClassA
	{
		protected string id;

		public string GetId() { return id; }
	}

	public class ClassB : ClassA
	{
		public ClassB()
		{
			id = "B";
		}
	}

	public class ClassC
	{
		private string id;

		public string GetId() { return id; }
	}
}

partial class ParamLocal
{
	/// <summary>
	/// Returns the first argument unchanged; the second is ignored.
	/// </summary>
	public static Test.ClassA Write(Test.ClassA c1__0, Test.ClassA c2__0) { return c1__0; }

	/// <summary>
	/// Same pattern for booleans: yields b1__0 whatever b2__0 is.
	/// </summary>
	public static bool Write(bool b1__0, bool b2__0) { return b1__0; }

	static void Main()
	{
		System.Console.WriteLine(varios(0, true, true));
		System.Console.WriteLine(varios(0, false, true));
		System.Console.WriteLine(varios(0, false, false));
	}
}
