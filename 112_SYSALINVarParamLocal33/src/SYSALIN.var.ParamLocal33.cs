/*
 * Prints varios for all four b1/b2 combinations with i fixed at 0.
 */
using System;


partial class ParamLocal{

	/// <summary>
	/// Both Write overloads return their argument unchanged.
	/// </summary>
	public static string Write (string s) {return s;}
	public static double Write (double d) {return d;}

	static void Main(){
		Console.WriteLine(varios(i:0, b1:true , b2:true));
		Console.WriteLine(varios(i:0, b1:true , b2:false));
		Console.WriteLine(varios(i:0, b1:false, b2:true));
		Console.WriteLine(varios(i:0, b1:false, b2:false));
	}
}
