/*
 * Starts already built benchmark parts with the dotnet host, each in a fresh temporary folder, and
 * checks their exit code and output. Run finds the solution root by walking up from the test's own
 * output folder. It then looks for the part's dll under the same last two folder names as that
 * output folder. ProgramPrintsItsResult requires exit code 0 and then either the exact stdout or a
 * regex match. The generator test also reads the file the part writes and checks the usage text it
 * prints to stderr.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;
using Xunit;

/// <summary>
/// Parts are located by folder name under the solution root, so each part name in the data must be
/// a project folder that was built before the tests run.
/// </summary>
public class ProgramsTests
{
    // Runs a built part as a process in an empty temporary folder; returns exit code, stdout, stderr and the folder.
    static (int Code, string Out, string Err, string Folder) Run(string part, string args)
    {
        // The trailing separator is trimmed so that Name is the last segment of the output folder
        // and Parent is the folder above it.
        var bin = new DirectoryInfo(AppContext.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar));
        var root = bin;
        // Walks up until a folder holds Programs.slnx; if no ancestor holds it, root ends as null
        // and the next check throws.
        while (!File.Exists(Path.Combine(root.FullName, "Programs.slnx")))
            root = root.Parent;
        // Reuses the test's own last two output folder names, so a test built in one configuration
        // runs the part built in the same one: for an output folder ending in Debug/net8.0, the
        // path is part/bin/Debug/net8.0/part.dll.
        var dll = Path.Combine(root.FullName, part, "bin", bin.Parent.Name, bin.Name, part + ".dll");
        // The folder is new and empty and is not deleted here, so a test can list or read whatever
        // the part wrote into it.
        var folder = Directory.CreateTempSubdirectory(part).FullName;
        // The dll path is quoted so spaces in it survive; args is appended as given and split by
        // the host.
        var start = new ProcessStartInfo("dotnet", "\"" + dll + "\" " + args)
        {
            WorkingDirectory = folder,
            RedirectStandardOutput = true,
            RedirectStandardError = true,
        };
        using var process = Process.Start(start);
        // Stderr is drained asynchronously while stdout is read to the end, so a child that fills
        // one pipe's buffer cannot block while the other is being read.
        var error = process.StandardError.ReadToEndAsync();
        var output = process.StandardOutput.ReadToEnd();
        // By this point both streams have reached their end, so error.Result returns the full
        // stderr text.
        process.WaitForExit();
        // Windows line endings in stdout become \n so the expected strings match on every
        // platform; stderr is returned unchanged.
        return (process.ExitCode, output.Replace("\r\n", "\n"), error.Result, folder);
    }

    // Expected text starting with ^ is a pattern (timings, random picks); any other is the exact output.
    [Theory]
    [InlineData("001_CGSArithmeticUnionAndLiteral", "3\n99\n")]
    [InlineData("002_TestingDynamics", "5 False\n")]
    [InlineData("003_MoreOperations", "ACERTOU!!!\nACERTOU!!!\nACERTOU!!!\n")]
    [InlineData("004_Operations2", "")]
    [InlineData("005_TestType", "")]
    [InlineData("006_SYSALINTestFields", "Successful!!\n")]
    [InlineData("007_TestStat3", "")]
    [InlineData("008_TestStat2", "")]
    [InlineData("009_ThisBase", "")]
    [InlineData("010_TreeModsParser", "")]
    [InlineData("011_UnaryStats", "")]
    [InlineData("012_And2", "")]
    [InlineData("013_VarsBoxUnbox", "2\n2\n60\n2\n2\n22\nClassAttribute\n3.3\n22\nFalse\n24\n24\nHello\nHello\nTrue\nTrue\n7.9\n7.9\nClassAttribute\nClassAttribute\nP\nP\n")]
    [InlineData("014_SYSALINVarBoxUnbox3", "")]
    [InlineData("015_SYSALINVarCustomStack2", "4321\n4\n3\n2\n1\nSuccessful!!\n")]
    [InlineData("016_ParamLocal3", "Local: 2.2, Param: 0\nLocal: 2.2, Param: 0\nLocal: 1.5, Param: 0\nLocal: 5, Param: 0\n")]
    [InlineData("017_ParamLocal", "Local: 2.2, Param: 0\nLocal: 1.5, Param: 0\n")]
    [InlineData("018_ParamLocal", "2.2\n2.2\n1.5\n1.5\n2.2\n2.2\n1.5\n1.5\n")]
    [InlineData("019_SYSALINVarSSA", "33\n33\n33\nSuccessful!!\n")]
    [InlineData("020_ValueTypes", "")]
    [InlineData("021_ValueTypes", "")]
    [InlineData("022_SYSALINVarAbstractInheritance", "Set1Hello\nGet1Hello\nSet13\nGet13\n")]
    [InlineData("023_SYSALINVarParameterArray", "Dummy object\n3\n")]
    [InlineData("024_ArrayIndex", "")]
    [InlineData("025_OpArrays", "")]
    [InlineData("026_SwitchStat", "")]
    [InlineData("027_MoreOperations", "ACERTOU!!!\nACERTOU!!!\n")]
    [InlineData("028_SYSALINTestAbstract", "0\n")]
    [InlineData("029_OperationsThis", "4\n7\nFalse\nTrue\nTrue\n")]
    [InlineData("030_SYSALINVarParamLocal2", "Local: 2.2, Param: 0\nLocal: 2.2, Param: 0\nLocal: 1.5, Param: 0\nLocal: 5, Param: 0\n")]
    [InlineData("031_SYSALINArray5", "")]
    [InlineData("032_TestingCGVarMethodInvocation", "Hello, world!\nHello, John!\nHello, John!\nHello, a, 1, 98, True!\n97\n")]
    [InlineData("033_SYSALINVarParamLocal0", "Hello\n3\n")]
    [InlineData("034_NSArrayTest", "")]
    [InlineData("035_DynamicDispatchSample", "Class A\nA::m\nSuccessfull!!\n")]
    [InlineData("036_Calls", "Hello world\n")]
    [InlineData("037_AssignArrays", "")]
    [InlineData("038_VarReturnUnionType", "2\n1.5\n2\n1.5\n")]
    [InlineData("039_IfStat", "")]
    [InlineData("040_BenchmarkHundred", @"^\d+\n$")]
    [InlineData("041_ParamLocal", "2.2\n2.2\n1.5\n1.5\n2.2\n2.2\n1.5\n1.5\n")]
    [InlineData("042_SYSALINSample", "2\n")]
    [InlineData("043_GCTestAbstractSimpleInheritance", "Triangule\nSquare\n")]
    [InlineData("044_TestIf0", "")]
    [InlineData("045_ParamLocal", "1\n1\n2.2\n2.2\n")]
    [InlineData("046_UnionTypes", "4\n3.5\n")]
    [InlineData("047_SYSALINVarInheritance1S", "")]
    [InlineData("048_SYSALINTestTernary", "0\n3.4\n3.4\n")]
    [InlineData("049_SYSALINCast", "")]
    [InlineData("050_DispatchSample", "Class A\nA::m\nSuccessfull!!\n")]
    [InlineData("051_IfStat", "3\nTrue\n")]
    [InlineData("052_IfStat", "")]
    [InlineData("053_SYSALINProperty", "13\n")]
    [InlineData("054_C", "")]
    [InlineData("056_ArraySize", "")]
    [InlineData("057_Tests", "Child\nChild\n")]
    [InlineData("058_ArrayFor", "")]
    [InlineData("059_SYSALINExplicitNamespaceAndStatic", "\n\n")]
    [InlineData("061_SYSALINVarParametersAndReturn", "Successfull!!\n")]
    [InlineData("062_IfStat", "true\nfalse\nfalse\ntrue\n")]
    [InlineData("063_Operations", "4\n7\nFalse\nTrue\nTrue\n")]
    [InlineData("064_BenchmarkExplicit", @"^\d+\n$")]
    [InlineData("065_MoreOperations4", "")]
    [InlineData("066_BenchmarkTen", @"^\d+\n$")]
    [InlineData("067_OperationsThis", "4\n7\nFalse\nTrue\nTrue\n")]
    [InlineData("068_SYSALINUnionTypes", "1\n")]
    [InlineData("069_Fields", "")]
    [InlineData("070_BenchMark", "hello world!\n")]
    [InlineData("071_OperationsThis", "4\n7\nFalse\nTrue\nTrue\n")]
    [InlineData("072_UnionTypes", "6\n5.5\n")]
    [InlineData("073_ArrayChainedAssignment", "")]
    [InlineData("074_SYSALINVarAbstractInheritance", "Child: Hello\nChild: 3\nChild: 3.6\nChild: a\nChild: SYSALIN.VarAbstractInheritance.Child\n")]
    [InlineData("075_BoxUnbox2", "")]
    [InlineData("076_TestVarParametersAndReturn", "")]
    [InlineData("077_Prueba", "")]
    [InlineData("078_VarAnd", "False\nTrue\nFalse\nFalse\nTrue\nFalse\n")]
    [InlineData("079_ExceptionAsObject", @"^System\.(ApplicationException: An application exception\.|SystemException: A system exception)\n$")]
    [InlineData("080_Properties", "Successfull!!\n")]
    [InlineData("081_BenchmarkFifty", @"^\d+\n$")]
    [InlineData("082_SYSALINVarCast", "Successful!!\n")]
    [InlineData("083_BenchmarkNoInference", @"^\d+\n$")]
    [InlineData("084_MethodDispatchSample", "A:m()\n")]
    [InlineData("085_ClassAccess", "")]
    [InlineData("086_SYSALINExplicitOverload", "")]
    [InlineData("087_ParamLocal", "2.2\n1.5\n")]
    [InlineData("088_SYSALINExcepcion", "Try\nFinally\n")]
    [InlineData("089_TestVar", "Hello world!!\n")]
    [InlineData("090_OpArrays", "")]
    [InlineData("091_SYSALINSample", "2\n")]
    [InlineData("092_UnionTypes", "Hi from A.m\nHi from B.m\n")]
    [InlineData("093_BenchmarkOne", @"^\d+\n$")]
    [InlineData("094_Operations3", "")]
    [InlineData("095_DemoSample", "A:m()\nB:m1()\nC:m()\n")]
    [InlineData("096_OperationsThis", "4\n7\nFalse\nTrue\nTrue\n")]
    [InlineData("097_SYSALINExcepcion", "Overflow:Catch-Try thrown\nCatch-Re-throw: Catched exception\n")]
    [InlineData("098_GCTestAbstractSimpleInheritance", "Triangle: 3 sides\n")]
    [InlineData("099_BenchmarkFive", @"^\d+\n$")]
    [InlineData("100_kernel", "(100,100)\n")]
    [InlineData("101_VarReturnUnionType", "2\n1.5\n2\n1.5\n")]
    [InlineData("102_IterationsModule", "")]
    [InlineData("103_OperationsMethods", "\n\n\n\n")]
    [InlineData("104_SYSALINInterfaceVar", "17\n8.5\n")]
    [InlineData("105_EqualsToString", "")]
    [InlineData("106_Operations", "4\n7\nFalse\nTrue\nTrue\n")]
    [InlineData("107_Test", "Test.ClassB\nTrue\nFalse\n")]
    [InlineData("108_SYSALINExcepcion", "Exception:Catch-Try thrown\nFinally\n")]
    [InlineData("109_SYSALINExcepcion", "Overflow:Catch-Try thrown\nFinally\n")]
    [InlineData("110_OpArrays", "")]
    [InlineData("111_MoreOperations3", "")]
    [InlineData("112_SYSALINVarParamLocal33", "2.2\n2.2\n1.5\n0\n")]
    [InlineData("113_SYSALINVarBracketConstraints", "8\n6\n5\n")]
    [InlineData("114_SYSALINVaraAbstractInheritance", "Parent attribute: Hello parent!!\nLogger child\nChild attribute: Hello child!!\n")]
    [InlineData("116_Test", "2\nSuccessfull!!!!!\n")]
    public void ProgramPrintsItsResult(string part, string expected)
    {
        // Every part runs without arguments.
        var run = Run(part, "");
        // The exit code is checked first, so a part that ends itself with a nonzero code fails
        // here whatever it printed.
        Assert.Equal(0, run.Code);
        // Benchmarks print a number that changes from run to run, so their pattern ^\d+\n$ accepts
        // exactly one line of digits; the anchors keep the partial regex match from accepting
        // extra output.
        if (expected.StartsWith("^"))
            Assert.Matches(expected, run.Out);
        else
            Assert.Equal(expected, run.Out);
    }

    /// <summary>
    /// Runs the 060_vb generator once with an output file name and once without one.
    /// </summary>
    [Fact]
    public void VbGeneratorWritesItsProgramOrItsUsage()
    {
        // With the arguments "3 out.vb" the part must exit 0, print nothing to stdout and write
        // out.vb into its temporary folder.
        var run = Run("060_vb", "3 out.vb");
        Assert.Equal((0, ""), (run.Code, run.Out));
        var program = File.ReadAllText(Path.Combine(run.Folder, "out.vb"));
        // The trailing space makes each check match the exact class name: "class Derived0 " does
        // not match inside "class Derived09".
        Assert.Contains("class Derived0 ", program);
        Assert.Contains("class Derived99 ", program);
        Assert.Contains("random.Next(3)", program);

        // With only one argument the part still exits 0 and prints nothing to stdout.
        var usage = Run("060_vb", "3");
        Assert.Equal((0, ""), (usage.Code, usage.Out));
        // The usage text goes to stderr, which Run returns without line ending changes.
        Assert.Contains("Pásame", usage.Err);
        // The new folder is still empty, so without a file name the generator writes nothing.
        Assert.Empty(Directory.GetFiles(usage.Folder));
    }
}
