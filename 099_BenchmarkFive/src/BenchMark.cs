partial class BenchMark
{
	private int iterations;
	protected int microSeconds;
	
	public virtual object runOneIteration()
	{
		return null;
	}
	
	/// <summary>
	/// Calls runOneIteration once per iteration, ignores its results, then returns microSeconds.
	/// </summary>
	public int run()
	{
		for (int i = 0; i < iterations; i++)
		{
			runOneIteration();
		}
		return microSeconds;
	}
}
