/*
 * Runs fixed assignments and comparisons on static fields, printing each result and exiting with
 * code -1 when one differs from its expected value.
 */
using System;

namespace OperationsThis{
	class Operations{
		static int a=0;
		static int b=3;
		static Boolean c;
		static void Main(string[] args){
			Boolean k=true;			
			a=4;
			Console.WriteLine(a);
			if(a!=4){
				Environment.Exit(-1);
			}
			
			int w=a;
			int j=b;
			// Adds 4 and 3, giving the 7 checked below.
			a=w+j;
			Console.WriteLine(a);
			if(a!=7){
				Environment.Exit(-1);
			}
			
			c=(a<b);
			Console.WriteLine(c);
			if(c==true){
				Environment.Exit(-1);
			}
			c = !(a==b);
			Console.WriteLine(c);
			if(c!=k){
				Environment.Exit(-1);
			}
			c = ((a>b) && !(a==b));
			Console.WriteLine(c);
			if(c!=k){
				Environment.Exit(-1);
			}  
		}
	}
}
