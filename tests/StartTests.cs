/*
 * Checks the state a new ModuleRun leaves behind: which pages the layout items hold, their parent
 * groups, the current item, the caption and the commands disabled per item, plus the version and
 * text lookups the host application answers.
 */
using REX.Common;
using REX.NTC2008ExceptionalLoad;
using REX.NTC2008ExceptionalLoad.Resources.Strings;
using Xunit;

public class StartTests
{
    readonly Extension extension = new ModuleRun().Extension;

    [Fact]
    public void StartMakesThePagesAndTheLayout()
    {
        REXLayout layout = extension.Layout;
        Assert.Same(extension.Helicopter, layout.GetItem("L1").Dialog);
        Assert.Same(extension.Explosion, layout.GetItem("L2").Dialog);
        // The report item has no dialog of its own, unlike the two input pages.
        Assert.Null(layout.GetItem("L3").Dialog);
        Assert.Equal(new[] { Texts.LayoutItemLoad, Texts.LayoutItemLoad, Texts.LayoutItemReport },
            new[] { layout.GetItem("L1").Parent, layout.GetItem("L2").Parent, layout.GetItem("L3").Parent });
        Assert.Same(layout.GetItem("L1"), layout.Current);
        Assert.Equal(Texts.REX_ModuleDescription, extension.System.Caption);
        // Printing is disabled on both input items and only allowed on the report item, whose list
        // is empty.
        Assert.Contains("ToolStripMenuItemPrint", layout.GetItem("L1").DisableCommands);
        Assert.Contains("ToolStripMenuItemPrint", layout.GetItem("L2").DisableCommands);
        Assert.Empty(layout.GetItem("L3").DisableCommands);
    }

    [Fact]
    public void TheHostReadsTheVersionsAndTexts()
    {
        REXApplication application = extension.ThisApplication;
        Assert.Equal("1.0", application.GetVersion(REXVersionType.FOUNDATION_API_VERSION));
        Assert.Equal("2.3", application.GetVersion(REXVersionType.MODULE_VERSION));
        Assert.Equal(Texts.REX_VersionInfo, application.GetText("REX_VersionInfo"));
        Assert.Equal(Texts.LayoutItemResults, application.GetText("LayoutItemResults"));
        // An unknown key returns null rather than an empty string.
        Assert.Null(application.GetText("NoSuchText"));
    }
}
