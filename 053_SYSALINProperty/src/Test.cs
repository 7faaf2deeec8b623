/*
 * Stores a string in an object variable, casts it back, and prints its length.
 */
namespace SYSALIN.Property {
    public class Test {
        public static void Main() {
            object a;
            string b="Hello world!!";
            a = b;
            // Length needs the cast back to string; "Hello world!!" gives 13.
            int c = ((string) a).Length;
            System.Console.WriteLine(c);
        }
    }
}
