// The start program. It plays the host's part: it starts the module on its own, the way the host
// does in dedicated mode, and returns when the module's window closes.
static class Program
{
    [System.STAThread]
    static void Main()
    {
        new REX.NTC2008ExceptionalLoad.ExtensionModule().Run();
    }
}
