/*
 * Unboxes a stored object into an int according to its runtime type, then prints a message.
 */
namespace SYSALIN.Var.Cast
{
	internal class Test
	{
		private object attribute;

		public void setAttribute(object attribute__0)
		{
			this.attribute = attribute__0;
		}

		public int castToint()
		{
			// Boxed values must be unboxed as their exact type, so 'a' unboxes as char and widens
			// to 97, while other values unbox as double and truncate toward zero.
			return (int)((this.attribute is int) ? ((int)this.attribute) : ((!(this.attribute is char)) ? ((int)((double)this.attribute)) : ((char)this.attribute)));
		}

		private static void testImplicit()
		{
			Test test = new Test();
			test.setAttribute((object)'a');
			int num2 = test.castToint();
		}

		public static void Main()
		{
			Test.testImplicit();
			System.Console.WriteLine("Successful!!");
		}
	}
}
