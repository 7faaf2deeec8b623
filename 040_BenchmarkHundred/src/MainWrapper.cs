/// <summary>
/// Static entry point that creates an Application and calls its instance Main.
/// </summary>
public class MainWrapper {
    public static void Main() {
        new Application().Main();
    }
}
