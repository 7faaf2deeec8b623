/*
 * A subclass constructor calls the instance method it inherits from Base, and Main does nothing.
 */
namespace SYSALIN.VarInheritance1S
{
    class Base
    {
        public void m(){}
    }
    class Objeto : Base
    {
        public Objeto(object p__0)
        {
            m();
        }

        public static void Main()
        {
        }

    }

    
}
