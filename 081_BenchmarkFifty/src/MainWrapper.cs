using Cobra.Lang;

/**
 * Main wrapper class, created by Cobra compiler.
 */
public class MainWrapper
{
    /// <summary>
    /// Static entry point that creates an Application and calls its instance Main.
    /// </summary>
    public static void Main()
    {
        new Application().Main();
    }


    public MainWrapper()
    {
        return;
    }
}
