/*
 * Holds one untyped value behind get/set; Main updates a stored number, then swaps in a string and
 * prints it.
 */
namespace TestVar {
partial class VarWrap{
    object attribute;

    public object get() { return attribute; }
    public void set(object param__0) { attribute = param__0; }

    public static void Main(){
        VarWrap a = new VarWrap(4);
 		// The (int) cast throws InvalidCastException unless the stored object is a boxed int.
 		a.set(2 + (int)a.get());
 	
 		a.set("Hello");
 		a.set((string)a.get() + " world!!");
        System.Console.WriteLine(a.get());
    }
}
}
