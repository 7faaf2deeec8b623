/*
 * Program entry point calls Arithmetic twice, first with true, then false.
 */
namespace UnionTypes {
    public partial class Test {
        public static void Main() {
            Arithmetic(true);
            Arithmetic(false);
        }
    }
}
