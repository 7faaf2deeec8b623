/*
 * Holds instance and static fields whose starting values Operations increments and checks.
 */
namespace MoreOperations3 {
	internal class Auxiliar {
		public int atribInt = 22;
		public static int atribStaticInt = 3;

		public int[] atribArrInt;
		public static int[] atribArrayStaticInt =
			{ 3, 5, 7, 11, 17, 21 };
	}
}
