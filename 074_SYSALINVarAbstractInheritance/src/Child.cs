/*
 * Writes the argument's text to the console after a fixed prefix, getting that text by calling its
 * parameterless ToString through reflection.
 */
using System;

namespace SYSALIN.VarAbstractInheritance
{
internal class Child : Parent
{
  public Child()
  {
  }

  public override void m(object v__0)
  {
    string prefix = "Child: ";
    string message = "";
    // A null argument throws here, because GetType needs an instance.
    Type valueType  = v__0.GetType();
    // Picks the ToString overload that takes no parameters, and falls back to a lookup by name
    // alone if none matches.
    System.Reflection.MethodInfo  toStringMethod  = valueType.GetMethod("ToString", new Type[]{}) != null ? valueType.GetMethod("ToString", new Type[]{}) : valueType.GetMethod("ToString");
    System.Object text = toStringMethod.Invoke(v__0, new System.Object[]{});
    if (text is Int32) {
      string intMessage = prefix + text;
      message = intMessage;
    } else {
      if (text is Double) {
        string doubleMessage = prefix + text;
        message = doubleMessage;
      } else {
        if (text is Char) {
          string charMessage = prefix + text;
          message = charMessage;
        } else {
          string otherMessage = prefix + text;
          message = otherMessage;
        }
      }
    }
    Console.WriteLine(message);
  }
}
}
