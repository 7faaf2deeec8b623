 
/*
 * Runs Arithmetic on 3 twice, first with true, then with false.
 */
namespace UnionTypes
{
    public partial class Test
    {
        public static void Main ()
        {
            Arithmetic(true, 3);
            Arithmetic(false, 3);
        }
        
    }
}
