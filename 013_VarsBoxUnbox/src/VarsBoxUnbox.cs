/// <summary>
/// Keeps one value of any type in an object field, so value types such as int, double, bool and
/// char are boxed by setAttribute and must be unboxed by a cast to their exact boxed type after
/// getAttribute. Main runs the four tests in order. Each test makes its own holder, stores values
/// of differing types in turn, and prints each one after casting it back, so no state carries
/// between tests.
/// </summary>
internal class ClassAttribute {
    object attribute;
    public object getAttribute() => attribute;
    public void setAttribute(object value) => attribute = value;
}

public class VarsBoxUnbox {
    public void Test1() {
        ClassAttribute holder = new ClassAttribute();
        holder.setAttribute(2);
        System.Console.WriteLine((int)holder.getAttribute());
        object value = holder.getAttribute();
        // Unboxing needs the exact boxed type, so the boxed type is tested first; the stored int 2
        // fails the char test and (int)value yields 2.
        int number = value is char ? (char)value : (int)value;
        System.Console.WriteLine(number);
        int first = (int)holder.getAttribute();
        int offset = 58;
        // Prints 60, from the unboxed 2 plus 58.
        System.Console.WriteLine(first + offset);
        object boxed = holder.getAttribute();
        System.Console.WriteLine(boxed);
        object stored = holder.getAttribute();
        // A boxed int cannot be unboxed straight to double, so it is unboxed as int and then
        // widened: 2 becomes 2.0.
        double real = stored is char ? (char)stored : stored is int ? (int)stored : (double)stored;
        System.Console.WriteLine(real);
    }

    public void Test2() {
        ClassAttribute holder = new ClassAttribute();
        holder.setAttribute(22);
        System.Console.WriteLine((int)holder.getAttribute());
        // A class instance is a reference, so storing the holder in itself involves no boxing.
        holder.setAttribute(holder);
        System.Console.WriteLine(holder.getAttribute());
        holder.setAttribute(3.3);
        System.Console.WriteLine((double)holder.getAttribute());
    }

    public void Test3() {
        ClassAttribute holder = new ClassAttribute();
        holder.setAttribute(22);
        System.Console.WriteLine((int)holder.getAttribute());
        holder.setAttribute(false);
        System.Console.WriteLine((bool)holder.getAttribute());
    }

    public void Test4() {
        ClassAttribute holder = new ClassAttribute();
        holder.setAttribute(24);
        System.Console.WriteLine((int)holder.getAttribute());
        object value = holder.getAttribute();
        int number = value is char ? (char)value : (int)value;
        System.Console.WriteLine(number);
        holder.setAttribute("Hello");
        System.Console.WriteLine((string)holder.getAttribute());
        string text = (string)holder.getAttribute();
        System.Console.WriteLine(text);
        holder.setAttribute(true);
        System.Console.WriteLine((bool)holder.getAttribute());
        bool flag = (bool)holder.getAttribute();
        System.Console.WriteLine(flag);
        holder.setAttribute(7.9);
        System.Console.WriteLine((double)holder.getAttribute());
        object stored = holder.getAttribute();
        // For the stored 7.9, both type tests fail and the last branch unboxes the double
        // directly.
        double real = stored is char ? (char)stored : stored is int ? (int)stored : (double)stored;
        System.Console.WriteLine(real);
        holder.setAttribute(holder);
        System.Console.WriteLine(holder.getAttribute());
        object boxed = holder.getAttribute();
        System.Console.WriteLine(boxed);
        holder.setAttribute('P');
        System.Console.WriteLine((char)holder.getAttribute());
        char letter = (char)holder.getAttribute();
        System.Console.WriteLine(letter);
    }

    static void Main() {
        VarsBoxUnbox vars = new VarsBoxUnbox();
        vars.Test1();
        vars.Test2();
        vars.Test3();
        vars.Test4();
    }

}
