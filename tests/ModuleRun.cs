using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Autodesk.REX.Framework;
using REX.Controls.Forms;
using REX.NTC2008ExceptionalLoad;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The module started the way ExtensionModule.Run starts it, without showing the window, on a
/// model of panels made for the run: 1 horizontal, 2 vertical, 3 inclined, and 4 whose first
/// three points are aligned. More model lines, such as existing load cases, may be given.
/// </summary>
class ModuleRun
{
    public readonly Extension Extension;

    public ModuleRun(string modelLines = "")
    {
        string model = Path.Combine(Path.GetTempPath(), "ntc2008-test-model.txt");
        File.WriteAllText(model,
            "1  0 0 0  4 0 0  4 4 0  0 4 0\n" +
            "2  0 0 0  4 0 0  4 0 3  0 0 3\n" +
            "3  0 0 0  4 0 0  4 3 4  0 3 4\n" +
            "4  0 0 0  2 0 0  4 0 0  4 4 0\n" + modelLines);
        Environment.SetEnvironmentVariable("ROBOT_MODEL", model);

        REX.NTC2008ExceptionalLoad.Application app = new REX.NTC2008ExceptionalLoad.Application();
        REXContext ctx = new REXContext();
        ctx.Control.Mode = REXMode.REM_DEDICATED;
        ctx.Control.ControlMode = REXControlMode.REC_APPLICATION;
        Assert.True(new REXEnvironment(REXConst.ENG_DedicatedVersionName).LoadEngine(ref ctx));
        Assert.True(app.Create(ref ctx));
        Extension = (Extension)app.ApplicationRef.GetExtension();
    }

    /// <summary>
    /// Where the module writes its calculation note.
    /// </summary>
    public string NotePath => Extension.GetREXEnvironment().GetUserLocation() + "\\" + Extension.ThisApplication.Context2.Extension.Name + ".mht";

    public static T Find<T>(Control page, string name) where T : Control => (T)page.Controls.Find(name, true).Single();

    public REXEditBox Helicopter(string name) => Find<REXEditBox>(Extension.Helicopter, name);

    public REXEditBox Explosion(string name) => Find<REXEditBox>(Extension.Explosion, name);

    /// <summary>
    /// Types the text into the box and leaves it.
    /// </summary>
    public static void Enter(REXEditBox box, string text)
    {
        box.Text = text;
        Raise(box, "OnLeave");
    }

    public static void Click(Control control) => Raise(control, "OnClick");

    static void Raise(Control control, string method) =>
        typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });

    /// <summary>
    /// Runs the action and gives what the RobotOM stand-in printed meanwhile.
    /// </summary>
    public static string ModelOutput(Action action)
    {
        TextWriter console = Console.Out;
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        try
        {
            action();
        }
        finally
        {
            Console.SetOut(console);
        }
        return output.ToString();
    }

    /// <summary>
    /// Runs the action, closing each window that it opens, and gives the title of the first one,
    /// or the text for a message box (Mono's keeps it in msgbox_text); null when none opened.
    /// </summary>
    public static string ClosedWindow(Action action)
    {
        string seen = null;
        EventHandler close = (sender, e) =>
        {
            foreach (Form form in System.Windows.Forms.Application.OpenForms.Cast<Form>().ToList())
            {
                FieldInfo message = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                seen ??= message != null ? (string)message.GetValue(form) : form.Text;
                form.Close();
            }
        };
        System.Windows.Forms.Application.Idle += close;
        try
        {
            action();
        }
        finally
        {
            System.Windows.Forms.Application.Idle -= close;
        }
        return seen;
    }
}
