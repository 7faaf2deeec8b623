using System;

namespace SYSALIN.VarAbstractInheritance
{
class Test
{
  public static void Main()
  {
    Parent instance = new Child();
    instance.m("Hello");
    instance.m((Object)3);
    // The decimal separator in the output follows the current culture.
    instance.m((Object)3.6);
    instance.m((Object)'a');
    instance.m((Object)instance);
  }
}
}
