namespace SYSALIN.InterfaceVar
{
	public partial class RealNumber
	{
		public RealNumber(double number)
		{
			this.number = number;
		}
		/// <summary>
		/// x is a boxed int or double; it is unboxed by its exact type.
		/// </summary>
		public double mult(object x)
		{
			if (x is int)
				return number * (int)x;
			return number * (double)x;
		}
	}
}
