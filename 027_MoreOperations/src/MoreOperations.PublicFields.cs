/*
 * Tests that an assignment's value is the stored one. Through the alias i, c.atribInt goes from 0
 * to 1, so b is 0; the static field goes from 3 to 4, so a is 3. Any other start values exit with
 * -1.
 */
namespace MoreOperations {
	partial class Operations {
		public void PublicFields() {
			int a;
			int b;
			Auxiliar c = new Auxiliar();
			Auxiliar i = c;

			b = (i.atribInt = c.atribInt + 1) - 1;
			if (b != 0 || c.atribInt != 1)
				System.Environment.Exit(-1);
			else
				System.Console.WriteLine("ACERTOU!!!");

			a = (Auxiliar.atribStaticInt = Auxiliar.atribStaticInt + 1) - 1;
			if (a != 3 || Auxiliar.atribStaticInt != 4)
				System.Environment.Exit(-1);
			else
				System.Console.WriteLine("ACERTOU!!!");
		}
	}
}
