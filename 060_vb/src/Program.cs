/*
 * Writes out the source of a Visual Basic benchmark program that times repeated late-bound calls
 * to m() on an object picked at random from n derived types. Main joins fixed and generated text
 * in a strict order: program1 opens the ArithmethicBenchmark class, buildRunIterationMethod
 * supplies its override and the closing End Class, program2 adds the entry point and the
 * MyInterface base, and buildDerivedClasses appends the derived classes.
 */
using System;

namespace vb {
    class Program {
        /// <summary>
        /// Ends partway through ArithmethicBenchmark, with no End Class, so it only compiles when
        /// the generated runOneIteration text comes directly after it.
        /// </summary>
        const string program1 = @"
Imports System

Class Cronometro
    Private ticks1, ticks2 As DateTime
    Private stoppped As Boolean

    Public Sub start()
        ticks1 = DateTime.Now
        stoppped = False
    End Sub

    Public Sub stopp()
        ticks2 = DateTime.Now
        stoppped = True
    End Sub

    Private Shared Function ticksToMicroSeconds(ByVal t1 As DateTime, ByVal t2 As DateTime) As Integer
        Return (t2.Ticks - t1.Ticks) / 10
    End Function

    Public Function getMicroSeconds() As Integer
        If (stoppped) Then
            Return ticksToMicroSeconds(ticks1, ticks2)
        End If
        Return ticksToMicroSeconds(ticks1, DateTime.Now)
    End Function
End Class

Class BenchMark
    Private iterations As Integer

    Protected MicroSeconds As Integer

    Public Sub New(ByVal iterations As Integer)
        Me.iterations = iterations
    End Sub

    Public Function run() As Integer
        Dim self As BenchMark = Me
        For i As Integer = 0 To iterations - 1
            self.runOneIteration()
        Next i
        Return Me.MicroSeconds
    End Function

    Public Overridable Function runOneIteration() As Object
        Return Nothing
    End Function
End Class

Class ArithmethicBenchmark
    Inherits BenchMark
    Public Sub New(ByVal iterations As Integer)
        MyBase.New(iterations)
    End Sub

    Private Shared random As Random = New Random(DateTime.Now.Millisecond)

";

        /// <summary>
        /// The generated Main reads the iteration count from its first argument and prints the
        /// total microseconds that run returns.
        /// </summary>
        const string program2 = @"
Class Program
    Public Shared Sub Main(args() As String)
	If args.Length<1 Then
		Console.WriteLine(""The number of iterations must be passed"")
		System.Environment.Exit(-1)
	End If
        Dim arith As ArithmethicBenchmark = New ArithmethicBenchmark(Convert.ToInt32(args(0)))
        Console.WriteLine(arith.run())
    End Sub
End Class

Class MyInterface
    Public Overridable Function m() As String
        Return Nothing
    End Function
End Class

";
        /// <summary>
        /// Emits n classes, Derived0 to Derived(n-1), each overriding m to return its own name as a
        /// string; for n = 2 the second class returns "derived1".
        /// </summary>
        static String buildDerivedClasses(int n) {
            var aux = new System.Text.StringBuilder();
            for (int i = 0; i < n; i++) {
                aux.Append($"class Derived{i} \n Inherits MyInterface \n");
                aux.Append($"Public Overrides Function m() As String \n");
                aux.Append($"return {"\"derived" + i + "\"" }  \n ");
                aux.Append($" End Function \n End Class \n");
                }
            return aux.ToString();
        }
        /// <summary>
        /// Builds an If/Else If chain that maps a random number from 0 to n-1 to a new Derived
        /// instance. Because obj is declared with no type, the timed loop of 1000 calls to obj.m()
        /// is late bound.
        /// </summary>
        static String buildRunIterationMethod(int n) {
            var aux = new System.Text.StringBuilder();
            aux.Append(@"
    Public Overrides Function runOneIteration() As Object
        Dim cronometro As Cronometro = New Cronometro()
        Dim i As Integer
        Dim obj
        Dim value As Object
");
            aux.Append($"Dim number As Integer = random.Next({n})  \n");
            aux.Append($"If number = 0 Then \n");
            aux.Append($"   obj = new Derived0() \n");

            for (int j = 1; j < n; j++) {
                aux.Append($"Else If number = {j} Then \n");
                aux.Append($"     obj = new Derived{j}() \n");
            }
            aux.Append(@"
        End If
        cronometro.start()
        For i = 1 To 1000
            value = obj.m()
        Next i
        cronometro.stopp()
        Me.MicroSeconds = Me.MicroSeconds + cronometro.getMicroSeconds()
        Return value
    End Function
End Class
");
            return aux.ToString();
        }
        static void Main(string[] args) {
            // Both the type count and the output path are required; with fewer arguments only the
            // usage message is printed.
            if (args.Length < 2) {
                Console.Error.WriteLine("Pásame 1) el número de tipos a inferir, 2) el nombre del fichero de salida.");
                return;
            }
            int n = Convert.ToInt32(args[0]);
            // The number of derived classes emitted is fixed at 100, whatever n is.
            var program = program1 + buildRunIterationMethod(n) +  program2 + buildDerivedClasses(100);
            // The writer is closed explicitly so the text is flushed to the file before the
            // program exits.
            var sw = new System.IO.StreamWriter(args[1]);
            sw.WriteLine(program);
            sw.Close();

        }
    }
}
