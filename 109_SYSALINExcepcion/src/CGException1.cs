/*
 * Throws an OverflowException inside nested try blocks, prints it from the first matching catch,
 * then prints from the outer finally.
 */
using System;
namespace SYSALIN.Excepcion {
public class CGException1 {
public static void Main() {
try {
try {
	throw new OverflowException("Try thrown");
}
catch(OverflowException OverflowObject){
	Console.WriteLine("Overflow:Catch-" + OverflowObject.Message);
}
catch(Exception GeneralExceptionObject) {
	Console.WriteLine("Exception:Catch-" + GeneralExceptionObject.Message);
}
}
finally {
	Console.WriteLine("Finally");
}
}
}
}
