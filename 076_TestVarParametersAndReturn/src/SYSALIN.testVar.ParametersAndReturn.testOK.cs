namespace TestVar.ParametersAndReturn
{
    internal partial class Class
    {
        /// <summary>
        /// Passes a string, a char and an int through both methods; each must come back as it went in.
        /// </summary>
        public static void testOK()
        {
            Class instance = new Class();
            if (!((string)instance.method("Hello")).Equals("Hello") || !((string)staticMethod("Hello")).Equals("Hello"))
                System.Environment.Exit(-1);
            if ((char)instance.method('a') != 'a' || (char)staticMethod('a') != 'a')
                System.Environment.Exit(-1);
            if ((int)instance.method(3) != 3 || (int)staticMethod(3) != 3)
                System.Environment.Exit(-1);
        }
    }
}
