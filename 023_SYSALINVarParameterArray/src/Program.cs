/*
 * Writes a Dummy and a boxed integer into an object array through helpers that accept any argument
 * as System.Array, then reads both back and prints their ToString text.
 */
using System;

namespace SYSALIN.VarParameterArray
{
	public class Dummy
	{
		public override String ToString()
		{
			return "Dummy object";
		}
	}

	public class Test
	{
		public static Object GetElement(
			Object source, Int32 index)
		{
			// The cast throws InvalidCastException when source is not an array, and single-index
			// GetValue works only on one-dimensional arrays.
			return ((Array)source).GetValue(index);
		}

		public static void SetElement(
			Object source, Object value, Int32 index)
		{
			((Array)source).SetValue(value, index);
		}

		public static void Main()
		{
			Object[] elements = new Object[2];
			SetElement(elements, new Dummy(), 0);
			SetElement(elements, 3, 1);
			Console.WriteLine(GetElement(elements, 0));
			Console.WriteLine(GetElement(elements, 1));
		}
	}
}
