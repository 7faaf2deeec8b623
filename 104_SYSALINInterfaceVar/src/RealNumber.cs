/*
 * Stores one double and writes it to the console when p is called.
 */
using System;
namespace SYSALIN.InterfaceVar
{
	public partial class RealNumber: IMultiplicable
	{
		double number;
		public void p()
		{
			Console.WriteLine(number);
		}
	}
}
