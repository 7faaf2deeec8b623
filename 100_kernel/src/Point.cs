namespace kernel {
public class Point {
 private object x, y;
 public Point(object x, object y){
 this.x = x;
 this.y = y;
 }
 public override string ToString(){
 System.String retValue;
 // Each coordinate's parameterless ToString is found and invoked through reflection, so Point(100,
 // 100) gives "(100,100)".
 retValue = "(" + x.GetType().GetMethod("ToString", new System.Type[0]).Invoke(x, new object[0])+ "," + y.GetType().GetMethod("ToString", new System.Type[0]).Invoke(y, new object[0])+ ")";
return retValue;
}
}
}
public class Ppal {
public static void Main(){
kernel.Point p = new kernel.Point(100, 100);
// WriteLine uses the overridden ToString above.
System.Console.WriteLine(p);
}
}
