/*
 * Exercises a fresh ModuleRun per test (xUnit builds a new class instance for each), driving its
 * helicopter and explosion input pages and then checking the note on the report layout, the Print
 * command's outcome and the Save/Load round trip. Print is a shared helper returning the string
 * ModuleRun.ClosedWindow gives back for the custom Print command.
 */
using System.IO;
using System.Windows.Forms;
using REX.Common;
using REX.NTC2008ExceptionalLoad.Resources.Strings;
using Xunit;

public class ResultsTests
{
    readonly ModuleRun run = new ModuleRun();

    string Print()
    {
        REXCommand print = new REXCommand(REXCommandType.Custom, "Print");
        // The command is passed by ref, and the tests compare the returned string with "Print"
        // when a note exists and with Texts.MessageBox_NoNote when none does.
        return ModuleRun.ClosedWindow(() => run.Extension.Command(ref print));
    }

    [Fact]
    public void TheResultsPageShowsTheNoteOfTheAddedLoadAndPrintsIt()
    {
        ModuleRun.Enter(run.Helicopter("rexEditBoxSelection"), "1");
        ModuleRun.ModelOutput(() => ModuleRun.Click(ModuleRun.Find<Button>(run.Extension.Helicopter, "buttonAddLoad")));

        // L3 is the report item, which carries the note read below.
        run.Extension.Layout.SelectLayout("L3");

        string note = run.Extension.UI.GetNoteWebBrowser().Text;
        Assert.StartsWith("1. Helicopter landing", note);
        Assert.Contains(Texts.PanelSelection + "1", note);
        // Expected text for the pressure produced by the selection of 1 entered above.
        Assert.Contains(Texts.Pressure + " Pz = -79056.94", note);
        Assert.Equal("Print", Print());
    }

    [Fact]
    public void WithoutALoadThereIsNoNoteToShowOrPrint()
    {
        run.Extension.Layout.SelectLayout("L3");

        // No load was added, so the note is empty and Print yields the no-note message instead.
        Assert.Equal("", run.Extension.UI.GetNoteWebBrowser().Text);
        Assert.Equal(Texts.MessageBox_NoNote, Print());
    }

    [Fact]
    public void OpenBringsBackTheSavedInputs()
    {
        ModuleRun.Enter(run.Helicopter("rexEditBoxNewLoadCase"), "Landing A");
        ModuleRun.Enter(run.Helicopter("rexEditBoxMass"), "40000");
        ModuleRun.Enter(run.Helicopter("rexEditBoxDirectionX"), "1");
        ModuleRun.Enter(run.Helicopter("rexEditBoxTeta"), "0.5");
        ModuleRun.Enter(run.Helicopter("rexEditBoxCenterZ"), "3");
        ModuleRun.Enter(run.Explosion("rexEditBoxExplosionNewLoadCase"), "Blast B");
        ModuleRun.Enter(run.Explosion("rexEditBoxAv"), "2");
        ModuleRun.Enter(run.Explosion("rexEditBoxV"), "50");
        ModuleRun.Enter(run.Explosion("rexEditBoxT3T4"), "1.4");
        // The checkbox is set directly rather than clicked, so only its saved state is tested.
        ModuleRun.Find<CheckBox>(run.Extension.Explosion, "checkBoxAvSuV").Checked = false;
        // The save happens with L2 selected, yet the reopened module is expected on L1, so the
        // selected layout is not among what Load restores.
        run.Extension.Layout.SelectLayout("L2");
        string path = Path.GetTempFileName();
        Assert.True(run.Extension.Data.Save(path));

        ModuleRun opened = new ModuleRun();
        // Checking the default first shows that the later values come from Load.
        Assert.Equal("Helicopter landing", opened.Helicopter("rexEditBoxNewLoadCase").Text);
        Assert.True(opened.Extension.Data.Load(path));

        // Force and Pd were never entered; their expected texts are values the module derives from
        // the saved inputs.
        Assert.Equal(new[] { "Landing A", "40000", "632455.53", "1", "0.5", "3" }, System.Array.ConvertAll(
            new[] { "rexEditBoxNewLoadCase", "rexEditBoxMass", "rexEditBoxForce", "rexEditBoxDirectionX", "rexEditBoxTeta", "rexEditBoxCenterZ" },
            name => opened.Helicopter(name).Text));
        Assert.Equal(new[] { "Blast B", "2", "50", "33000", "1.4" }, System.Array.ConvertAll(
            new[] { "rexEditBoxExplosionNewLoadCase", "rexEditBoxAv", "rexEditBoxV", "rexEditBoxPd", "rexEditBoxT3T4" }, name => opened.Explosion(name).Text));
        Assert.False(ModuleRun.Find<CheckBox>(opened.Extension.Explosion, "checkBoxAvSuV").Checked);
        Assert.Equal("L1", opened.Extension.Layout.Current.Name);
    }
}
