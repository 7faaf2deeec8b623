/*
 * Writes the character returned by an instance method to a file, reads it back, and exits with -1
 * unless it matches the static field that the static constructor set.
 */
using System;
using System.IO;

namespace ClassAccess
{
    class MyClass
    {
        public static char ce;

		public char Method(int i, double d)
		{
			int x = i;
			return ce;
		}
		
		static MyClass()
		{
			ce = 'c';
		}
    }
}

namespace ClassAccess
{
    class ClassAccess
    {
        static void Main(string[] args)
        {
            StreamWriter streamWriter = new StreamWriter("ClassAccess.txt");
            streamWriter.Write(new MyClass().Method(3, 3.4));
            // Closing flushes the written character to disk before the file is reopened for
            // reading.
            streamWriter.Close();

            StreamReader streamReader = new StreamReader("ClassAccess.txt");
            // Write added no newline, so ReadLine returns just that one character.
            if (!streamReader.ReadLine().Equals(MyClass.ce.ToString()))
            {
                Environment.Exit(-1);
            }
            
            streamReader.Close();
        }
    }
}
