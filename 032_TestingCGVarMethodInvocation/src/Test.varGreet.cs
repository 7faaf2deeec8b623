/*
 * The varGreet overloads call a greet method on any object by reflection, matched by runtime type
 * and parameter types, passing arguments boxed in an object array.
 */
using System;

namespace Testing.CG.Var.MethodInvocation
{
    partial class Test
    {
        public static void varGreet(object obj__0)
        {
            (obj__0.GetType().GetMethod("greet", new Type[0]) ?? obj__0.GetType().GetMethod("greet")).Invoke(obj__0, new object[0]);
        }

        public static string varGreet(object obj__0, string name__0)
        {
            // Invoke hands back greet's boxed return value; for Test that is the printed message.
            object result = (obj__0.GetType().GetMethod("greet", new Type[] { typeof(string) }) ?? obj__0.GetType().GetMethod("greet")).Invoke(obj__0, new object[] { name__0 });
	    return result.ToString();
        }
        
        public static double varGreet(object obj__0, char c__0, int i__0, char d__0, bool b__0)
        {
            object result = (obj__0.GetType().GetMethod("greet", new Type[] { typeof(char), typeof(int), typeof(char), typeof(bool) }) ?? obj__0.GetType().GetMethod("greet")).Invoke(obj__0, new object[] { c__0, i__0, d__0, b__0 });
            // Unboxing requires the exact boxed type, so int and char are tested before the double
            // cast; a boxed 'A' returns 65.0.
            if (result is int)
                return (int)result;
            else if (result is char)
                return (char)result;
            else
                return (double)result;
        }
    }
}
