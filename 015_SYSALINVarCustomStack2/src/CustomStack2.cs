using System;
using System.Reflection;


namespace SYSALIN.Var.CustomStack2;


/// <summary>
/// Linked-node LIFO stack: start holds the top node or null when empty, and each node's next points
/// one step down toward the bottom.
/// </summary>
public class Stack {
    private object start;

    // Operator Methods // 
    public  void Push(object info) {
        Node node = new(); node.info = info;
        node.next = start;                      // Start: là con trỏ đến đỉnh stack. 
        start = node;                           // trong stack con trỏ start đi đến Node mới.
    }
   
    // pop: get info from node then remove node
    public  object Pop() {
        if(!IsEmpty()) {
            FieldInfo field1 = start.GetType().GetField("info");
            // Reads info as a public field first and falls back to a property named info, so a top
            // object with neither makes the property lookup throw.
            object info = field1 != null ? field1.GetValue(start) : start.GetType().GetProperty("info").GetGetMethod().Invoke(start, null); 
            // getting data from the top node
            FieldInfo field2 = start.GetType().GetField("next");
            object next = field2 != null ? field2.GetValue(start) : start.GetType().GetProperty("next").GetGetMethod().Invoke(start, null);
            // after popping, the next node becomes the new top node
            start = next;                       // Pointer Start moved to the next node
            return info;
        }
        // Reached only when empty, so an empty stack returns null, which is the value start holds
        // then.
        return start;
        
    }
    
    public  bool IsEmpty() => start == null; // start is null ⇒ stack is empty
    
    
    public override string ToString () { string info = ""; // Create a string variable for get every node element
        object p;                                       // Create a variable p contain element in the network
        for (p=start; p!=null; ) {
            FieldInfo field1 = p.GetType().GetField("info");
            object data = field1 != null ? field1.GetValue(p) : p.GetType().GetProperty("info").GetGetMethod().Invoke(p, null);
            // Takes the text form of each value; a null info makes data.GetType() throw here.
            object node = (data.GetType().GetMethod("ToString", new Type[] { }) ?? data.GetType().GetMethod("ToString"))?.Invoke(data, new object[]{});
            // ToString already returned a string, so every branch appends the same text top to
            // bottom, e.g. pushes 1,2,3,4 give "4321".
            switch (node) {
                case (int): {
                    info = info + node;
                    break;
                }
                case (double): {
                    info = info + node;
                    break;
                }
                case (char): {
                    info = info + node;
                    break;
                }
                default: {
                    info = info + node;
                    break;
                }
            }
            FieldInfo field2 = p.GetType().GetField("next");
            p = field2 != null ? field2.GetValue(p) : p.GetType().GetProperty("next").GetGetMethod().Invoke(p, null);
        } return info; }
    //--------------------
    public static void Main() {
        // Create a stack list
        Stack stackLi = new();                      // stack is creating, start = null
        // Add element to stack
        stackLi.Push(1); stackLi.Push(2); stackLi.Push(3); stackLi.Push(4);

        

        // Outputs
        Console.WriteLine(stackLi.ToString());


        while (!stackLi.IsEmpty()) {
            // Matching a string literal against string always succeeds, so each loop pass pops
            // once and prints the value.
            switch ("{0}") {
                case (string): {
                    object? num = stackLi.Pop();
                    // Only null fails this test, and null never comes off a non-empty stack of
                    // non-null values, so continue always skips the second pop.
                    if (num is object) {
                        Console.WriteLine("{0}", num);
                        continue;
                    }
                    break;
                }
            }
            switch ("{0}") {
                case (string): {
                    object? num = stackLi.Pop();
                    if (num is object[] group) {
                        Console.WriteLine("{0}", group);
                        continue;
                    }
                    break;
                }
            } 
        }

        Console.WriteLine("Successful!!");
    }
}    
    
public class Node {
    // A field Node
    public object next;       // Node: field đơn
    public object info;       // info: thông tin khai báo, Info can be any type

}
