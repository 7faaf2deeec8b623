/*
 * Both helper methods return their object argument unchanged, one per instance and one static;
 * Main only calls testOK.
 */
namespace TestVar.ParametersAndReturn
{
    internal partial class Class
    {
        private object method(object value)
        {
            return (value);
        }

        static private object staticMethod(object value)
        {
            return (value);
        }

        public static void Main()
        {
            testOK();
        }
    }
}
