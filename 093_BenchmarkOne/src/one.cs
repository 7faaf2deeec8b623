/*
 * MainWrapper.Main creates an Application and calls its Main, which runs CobraCore's tests, builds
 * an ArithmethicBenchmark with the count from Iterations.GetIterationsForOnePossibleType (100),
 * and prints what run returns. If anything throws, it prints debugging tips and rethrows.
 */
using System;
using System.Net.Sockets;
using Cobra.Lang;

public class Application
{
  public virtual void Main()
  {
    try
    {
      CobraCore.RunAllTests();
      ArithmethicBenchmark benchmark = null;
      Iterations iterations = null;
      iterations = new Iterations();
      // Only this Iterations getter is called here.
      benchmark = new ArithmethicBenchmark(iterations.GetIterationsForOnePossibleType());
      CobraImp.PrintLine(CobraImp._printStringMaker.MakeString(benchmark.run()));
    }
    catch
    {
      CobraCore.PrintDebuggingTips();
      // A bare throw rethrows the same exception with its stack trace intact.
      throw;
    }
  }
  private int _ih_invariantGuard;
  public Application()
  {
  }
}

public class Iterations
{
  public virtual System.Int32 GetIterationsForExplicitTypes()
  {
    // This is 10000, a hundred times the 100 returned for one, five, ten, fifty and hundred
    // possible types. No possible type returns 1.
    return 10000;
  }
  public virtual System.Int32 GetIterationsForOnePossibleType()
  {
    return 100;
  }
  public virtual System.Int32 GetIterationsForFivePossibleTypes()
  {
    return 100;
  }
  public virtual System.Int32 GetIterationsForTenPossibleTypes()
  {
    return 100;
  }
  public virtual System.Int32 GetIterationsForFiftyPossibleTypes()
  {
    return 100;
  }
  public virtual System.Int32 GetIterationsForHundredPossibleTypes()
  {
    return 100;
  }
  public virtual System.Int32 GetIterationsForNoPossibleType()
  {
    return 1;
  }
  private int _ih_invariantGuard;
  public Iterations()
  {
  }
}

public class MainWrapper
{
  public static void Main()
  {
    new Application().Main();
  }
  private int _ih_invariantGuard;
  public MainWrapper()
  {
  }
}
