/*
 * Entry point creates an Operations instance and calls its PublicFields method.
 */
namespace MoreOperations {
	class Auxiliar {

		public static int atribStaticInt;

		public int atribInt;
		/// <summary>
		/// Runs once, before Auxiliar is first used, setting the shared field to 3.
		/// </summary>
		static Auxiliar() {
			atribStaticInt = 3;
		}
	}


	partial class Operations {
		static void Main(string[] args){
			Operations a = new Operations();
			a.PublicFields();
		}
	}
}
