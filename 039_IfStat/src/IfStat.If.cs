/*
 * Returns the flag as the text "True" or "False".
 */
namespace IfStat
{
    partial class IfStat
    {
        public string If(bool condition)
        {
            if (condition)
            {
                return "True";
            }
            return "False";
        }
    }
}
