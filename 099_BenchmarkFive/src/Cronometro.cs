/*
 * Measures elapsed time from start to stop, or from start to the current moment while the
 * stopwatch is still running.
 */
using System;

partial class Cronometro
{
	private DateTime ticks1;
	private DateTime ticks2;
	
	private bool stopped;
	
	public void start()
	{
		ticks1 = DateTime.Now;
		stopped = false;
	}
	
	public void stop()
	{
		ticks2 = DateTime.Now;
		stopped = true;
	}
	
	public int getMicroSeconds()
	{
		if (stopped)
		{
			return ticksToMicroSeconds(ticks1, ticks2);
		}
		return ticksToMicroSeconds(ticks1, DateTime.Now);
	}
}
