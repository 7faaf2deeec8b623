/*
 * Declares a contract for multiplying by an arbitrary object and printing.
 */
namespace SYSALIN.InterfaceVar
{
	public interface IMultiplicable
	{
		double mult(object x);
		void p();
	}
}
