// Stand-in for CobraCore of Cobra.Lang, the Cobra language's runtime library, which no package
// registry serves: only the members that the benchmark parts call, written from those callers.
using System;
using System.Reflection;

namespace Cobra.Lang
{
    public static class CobraCore
    {
        /// <summary>
        /// Runs every static method named test_... in the public types of the program; the first
        /// one that throws is reported and ends the process with exit code 1.
        /// </summary>
        public static void RunAllTests()
        {
            foreach (Type type in Assembly.GetEntryAssembly().GetExportedTypes())
            {
                foreach (MethodInfo method in type.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static))
                {
                    if (!method.Name.StartsWith("test_") || method.GetParameters().Length != 0)
                        continue;
                    try
                    {
                        method.Invoke(null, null);
                    }
                    catch (TargetInvocationException e)
                    {
                        Console.Error.WriteLine("Test {0}.{1} failed: {2}", type.Name, method.Name, e.InnerException);
                        Environment.Exit(1);
                    }
                }
            }
        }

        public static void PrintDebuggingTips()
        {
            Console.Error.WriteLine("An unhandled exception occurred.");
            Console.Error.WriteLine("For more detail, read the exception and stack trace printed below, or run the program under a debugger.");
        }
    }
}
