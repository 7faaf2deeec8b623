/*
 * Reads the public int field attr of a new MyClass through reflection and prints its default
 * value, 0.
 */
using System;
using System.Reflection;
 
namespace SYSALIN.TestAbstract{
    public class Test {
        public static void Main(){
			MyClass instance = new MyClass();
			object fieldValue = instance.GetType().GetField("attr").GetValue(instance);
            Console.WriteLine(fieldValue);
        }
    }
	public class MyClass{
		public int attr;
	}
}
