/*
 * Sets a file writer's AutoFlush and checks the UTF-8 encoding's display name, exiting with code
 * -1 on mismatch, else printing success.
 */
using System;
using System.Text;
using System.IO;

namespace Properties
{
    class Properties
    {
        static void Main(string[] args)
        {
            // Creates or overwrites pp.txt in the working directory.
            StreamWriter sw = new StreamWriter("pp.txt");
            if (!(sw.AutoFlush = true))
            {
                Environment.Exit(-1);
            }
            if (!UTF8Encoding.UTF8.EncodingName.Equals("Unicode (UTF-8)"))
            {
                Environment.Exit(-1);
            }
            Console.WriteLine("Successfull!!");
        }
    }
}
