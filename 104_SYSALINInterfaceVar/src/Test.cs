/*
 * Uses RealNumber only through the interface: prints the result of mult(2) on 8.5, then the stored
 * value.
 */
using System;
namespace SYSALIN.InterfaceVar
{
	public class Test
	{
		public static void Main()
		{
			IMultiplicable value= new RealNumber(8.5);
			Console.WriteLine(value.mult(2));
			value.p();
		}
	}
}
