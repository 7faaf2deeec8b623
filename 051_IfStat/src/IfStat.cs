/*
 * Round-trips a boxed int and then a bool through one object field, printing each and exiting with
 * -1 if the value read back differs.
 */
using System;

namespace IfStat
{
	class IfStat
	{

		private object attribute;
		
		private void setAttribute (object a)
		{
			attribute=a;
		}
		
		private object getAttribute ()
		{
			return attribute;
		}

		static public void Main ()
		{
			bool b = true;
			
			IfStat intg = new IfStat ();
			
			intg.setAttribute (3);

			object f = intg.getAttribute ();
			// A boxed char would widen to its code; here f holds a boxed int 3, so (int)f unboxes
			// it to 3.
			int i = f is char ? (char)f : (int)f;
			
			Console.WriteLine ("" + intg.getAttribute ());
			if (i != 3) {
				Environment.Exit (-1);
			}
			intg.setAttribute (true);
			bool j = (bool)intg.getAttribute ();
			Console.WriteLine ("" + intg.getAttribute ());
			if (j != b) {
				Environment.Exit (-1);
			}
			
			
		}
	}
}
