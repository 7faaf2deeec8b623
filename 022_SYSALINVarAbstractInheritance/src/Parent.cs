/*
 * Holds a number fixed at construction and a replaceable attribute; only the attribute accessors
 * are virtual.
 */
namespace SYSALIN.Var.AbstractInheritance
{
    public abstract class Parent
    {
        private int num;
        /// <summary>
        /// Null until setAttribute is first called.
        /// </summary>
        private object attribute;

        public Parent(int num)
        {
            this.num = num;
        }

        public int getX()
        {
            return num;
        }

        public virtual object getAttribute()
        {
            return attribute;
        }

        public virtual void setAttribute(object attribute)
        {
            this.attribute = attribute;
        }
    }
}
