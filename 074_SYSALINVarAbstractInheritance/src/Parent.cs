/*
 * Declares one abstract method, m, which takes any object and which subclasses must implement.
 */
using System;

namespace SYSALIN.VarAbstractInheritance
{
internal abstract class Parent
{
  public abstract void m(System.Object v__0);
}
}
