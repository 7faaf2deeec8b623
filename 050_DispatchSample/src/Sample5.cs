/*
 * Main picks an object at runtime and hands it to PrintReflectively, which finds ToString and
 * Report by name through reflection and invokes each one on that object.
 */
using System;
using System.Reflection;

namespace Dispatch.Sample
{
  public class Reporter
  {
    public void Report() { Console.WriteLine("A::m"); }
    public override string ToString() { return "Class A"; }
  }
  public class LabeledItem
  {
    public override string ToString() { return "Class B"; }
  }
  public class Run
  {
    public static void PrintReflectively(object x)
    {
      string str = (x.GetType().GetMethod("ToString",new Type[] { })
                         ?? x.GetType().GetMethod("ToString")
                    ).Invoke(x,new object[] { }).ToString();
      Console.WriteLine(str);
      (x.GetType().GetMethod("Report",new Type[] { })
                  ?? x.GetType().GetMethod("Report"))
              .Invoke(x,new object[] { });
    }
    public static void Main()
    {
      object x;
      Reporter a;
      LabeledItem b = new LabeledItem();
      int i = 1;
      x = b;
      // Because i is 1, x is always replaced by the Reporter, so the output is "Class A" and then
      // "A::m".
      if (i!=0)
      { a = new Reporter();
        x = a;
      }

      PrintReflectively(x);
      Console.WriteLine("Successfull!!");
    }
  }
}
