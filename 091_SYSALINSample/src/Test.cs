/*
 * Entry point that writes the number 2 to the console, then exits.
 */
using System;

//Access modifiers: http://msdn2.microsoft.com/en-us/library/7c5ka91b(VS.80).aspx

namespace SYSALIN.Sample
{
	public class Test
	{
		protected const int x = 4;
		
		public static void Main()
		{
			Console.WriteLine(2);
		}
	}
}
