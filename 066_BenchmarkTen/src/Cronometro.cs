partial class Cronometro {
    private System.DateTime ticks1;
    private System.DateTime ticks2;
    private bool stopped;

    /// <summary>
    /// Clears stopped, so a restarted stopwatch reads elapsed time live again.
    /// </summary>
    public void start() {
        this.ticks1 = System.DateTime.Now;
        this.stopped = false;
    }

    public void stop() {
        this.ticks2 = System.DateTime.Now;
        this.stopped = true;
    }

    /// <summary>
    /// After stop, this is the span from start to stop; before stop, it is the span from start to
    /// now.
    /// </summary>
    public int getMicroSeconds() {
        if (this.stopped) {
            return ticksToMicroSeconds(this.ticks1, this.ticks2);
        } 
        return ticksToMicroSeconds(ticks1, System.DateTime.Now);
    }    
}
