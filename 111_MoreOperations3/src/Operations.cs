/*
 * Main calls PublicFields and Method, which increment values through chained assignments and exit
 * with code -1 when a result differs from the expected one.
 */
using System;

namespace MoreOperations3 {
	internal class Operations {
		public void MethodProperties() {
		}
		public void PublicFields() {
			Auxiliar aux = new Auxiliar();
			int i, j;

			if ((j = aux.atribInt = aux.atribInt + 1) != 23)
				Environment.Exit(-1);

			if ((i = Auxiliar.atribStaticInt = Auxiliar.atribStaticInt + 1) != 4)
				Environment.Exit(-1);
		}
		public void Method(int[] arrInt) {
			int i;

			// Main passes { 7 }, so the first element becomes 8.
			if ((i = arrInt[0] = arrInt[0] + 1) != 8)
				Environment.Exit(-1);
		}
		static void Main(string[] args) {
			Operations operation = new Operations();

			operation.PublicFields();
			operation.MethodProperties();
			operation.Method(new int[] { 7 });
		}
	}
}
