/*
 * Passes a string, an int, a double, a char and the instance itself to Child's m through a Parent
 * reference.
 */
using System;

namespace SYSALIN.VarAbstractInheritance
{
class Test
{
  public static void Main()
  {
    Parent instance = new Child();
    instance.m("Hello");
    instance.m(3);
    instance.m(3.6);
    instance.m('a');
    instance.m(instance);
  }
}
}
