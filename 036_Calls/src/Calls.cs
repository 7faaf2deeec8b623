/*
 * Writes "Bye" to pp2.txt through a shared static writer, then reads the file back and exits with
 * -1 unless its first line is "Bye".
 */
using System;
using System.IO;

namespace Calls
{
internal class Calls
{
   public TextReader r;
   static TextWriter w;
   string s;

   static Calls()
   {
       w = new StreamWriter("pp2.txt");
   }

   public void Method()
   {
        Calls c = this;
        StreamReader x = new StreamReader("pp2.txt");
        TextReader y;
        c.r = x;

       // s is never assigned, so it stays null and this comparison is false.
       if (r.ToString().ToLower().Clone().Equals(s))
       {
           Environment.Exit(-1);
       }

       if (!r.ReadLine().Equals("Bye"))
       {
           Environment.Exit(-1);
       }
   }

    static void Main(string[] args)
    {
        Console.WriteLine("Hello world");

        TextWriter x = new StreamWriter("pp.txt");
        x.WriteLine("Hello world");
        x.Close();

        w = TextWriter.Synchronized(w);
        w.WriteLine("Bye");
        // Closing flushes "Bye" to pp2.txt, so it must happen before Method reads that file.
        w.Close();

        Calls c = new Calls();
        c.Method();
    }
}
}
