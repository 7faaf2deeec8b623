/*
 * Overloads taking no argument, an int or an object, with calls in test that show which overload
 * C# picks.
 */
namespace SYSALIN.Explicit.Overload
{
    internal class Class
    {
        public void m(){}

        public void m(int n__0){}

        public void m2(){}

        public void m2(int n__0){}

        public void m2(object m__0){}

        public void m3(int n__0){}

        public void m3(object m__0){}

        public static void test()
        {
            Class instance = new Class();
            
            // The cast selects m2(object); an uncast char would convert to int and pick m2(int).
            instance.m2((object)'a');
            // An exact int match beats boxing, so m3(int) is chosen.
            instance.m3(3);
            
        }
        
        public static void Main(){}
    }
}
