using System.IO;
using System.Windows.Forms;
using REX.Controls.Common;
using REX.Controls.Forms;
using REX.NTC2008ExceptionalLoad.Resources.Strings;
using Xunit;

public class ExplosionTests
{
    readonly ModuleRun run = new ModuleRun();

    /// <summary>
    /// The order is case A, case B, then Pd. In both data sets of the first test, Pd equals the
    /// larger of the two cases: 13000 over 12000, and 8500 against 6000.
    /// </summary>
    string[] Pressures() => new[] { run.Explosion("rexEditBoxPdCaseA").Text, run.Explosion("rexEditBoxPdCaseB").Text, run.Explosion("rexEditBoxPd").Text };

    T Find<T>(string name) where T : Control => ModuleRun.Find<T>(run.Extension.Explosion, name);

    string Load() => ModuleRun.ModelOutput(() => ModuleRun.Click(Find<Button>("buttonLoad")));

    [Fact]
    public void PvAvAndVGiveTheDesignPressures()
    {
        // These are the pressures for the stored defaults, which the next theory shows are Av 1, V
        // 10 and Pv 10000.
        Assert.Equal(new[] { "13000", "12000", "13000" }, Pressures());

        ModuleRun.Enter(run.Explosion("rexEditBoxPv"), "3000");
        ModuleRun.Enter(run.Explosion("rexEditBoxAv"), "10");
        ModuleRun.Enter(run.Explosion("rexEditBoxV"), "100");

        Assert.Equal(new[] { "6000", "8500", "8500" }, Pressures());
    }

    /// <summary>
    /// An emptied box, or an Av of 0, is refused. On leaving, the box shows its stored value again
    /// and the pressures stay at their defaults.
    /// </summary>
    [Theory]
    [InlineData("rexEditBoxAv", "", "1")]
    [InlineData("rexEditBoxV", "", "10")]
    [InlineData("rexEditBoxPv", "", "10000")]
    [InlineData("rexEditBoxAv", "0", "1")]
    public void AnEmptiedOrRefusedBoxGetsItsStoredValueBackOnLeaving(string name, string typed, string stored)
    {
        ModuleRun.Enter(run.Explosion(name), typed);

        Assert.Equal(stored, run.Explosion(name).Text);
        Assert.Equal(new[] { "13000", "12000", "13000" }, Pressures());
    }

    [Theory]
    [InlineData("1to3", true)]
    [InlineData("9", false)]
    [InlineData("abc", false)]
    public void OneOrMoreExistingPanelsEnableLoad(string typed, bool accepted)
    {
        REXEditBox box = run.Explosion("rexEditBoxExplosionSelection");
        ModuleRun.Enter(box, typed);

        Assert.Equal(accepted, box.ControlState == EControlState.CORRECT);
        Assert.Equal(accepted ? box.ColorBackgroundNeutral : box.ColorBackgroundError, box.BackColor);
        Assert.Equal(accepted, Find<Button>("buttonLoad").Enabled);
    }

    [Fact]
    public void TheTimeHistoryBoxEnablesItsInputs()
    {
        string[] inputs = { "rexEditBoxT1T2", "rexEditBoxT2T3", "rexEditBoxT3T4", "rexEditBoxT4T5", "rexEditBoxP2" };
        CheckBox timeHistory = Find<CheckBox>("checkBoxTimeHistory");

        // Setting Checked raises the check box's CheckedChanged event, so no click is needed to
        // make the page react.
        timeHistory.Checked = true;
        Assert.All(inputs, name => Assert.True(run.Explosion(name).Enabled));
        timeHistory.Checked = false;
        Assert.All(inputs, name => Assert.False(run.Explosion(name).Enabled));
    }

    [Fact]
    public void LoadPutsAUniformPressureOnThePanelsAndWritesTheNote()
    {
        ModuleRun.Enter(run.Explosion("rexEditBoxExplosionSelection"), "1 2");
        // The note is deleted first, so the read at the end shows that this Load wrote it.
        File.Delete(run.NotePath);

        string output = Load();

        Assert.Contains("case 1 \"Explosion\": nature I_CN_ACCIDENTAL, analysis I_CAT_STATIC_LINEAR", output);
        // With default inputs, value 2 of the uniform record carries Pd (13000), and values 0 and
        // 1 stay 0.
        foreach (string line in new[] { "objects 1 2", "value 0 = 0", "value 1 = 0", "value 2 = 13000", "I_LRA_UNI_PROJECTION = 1" })
            Assert.Contains("case 1 record 1 (I_LRT_UNIFORM): " + line, output);
        // Without the time-history box, Load creates only the one static case.
        Assert.DoesNotContain("case 2", output);
        Assert.Contains("Pd = 13000", File.ReadAllText(run.NotePath));
    }

    [Fact]
    public void LoadWithTimeHistoryAddsAModalAndATimeHistoryCase()
    {
        Find<CheckBox>("checkBoxTimeHistory").Checked = true;
        ModuleRun.Enter(run.Explosion("rexEditBoxExplosionSelection"), "1");

        string output = Load();

        Assert.Contains("case 1 \"Explosion\"", output);
        Assert.Contains("case 2 \"Analisi modale per esplosione\": nature I_CN_POSITIONING_LOADS, analysis I_CAT_DYNAMIC_MODAL", output);
        Assert.Contains("case 3 \"Esplosione Time History\"", output);
        Assert.Contains("time-history function \"Explosion function\": (0, 0) (0.6, 0) (1.8, 1) (3.4, 0) (5.4, 0)", output);
        Assert.Contains("case 3 time-history parameters: case 1, function \"Explosion function\"", output);
    }

    [Fact]
    public void LoadTakesTheFirstFreeCaseNumbers()
    {
        // Cases 1 and 4 already exist. FreeNumber gives the lowest number not held: 2 for the
        // explosion case, then 3 for the modal case. With 1 to 4 all taken, the time-history case
        // gets 5.
        ModuleRun gapped = new ModuleRun("case 1 Dead\ncase 4 Live\n");
        ModuleRun.Find<CheckBox>(gapped.Extension.Explosion, "checkBoxTimeHistory").Checked = true;
        ModuleRun.Enter(gapped.Explosion("rexEditBoxExplosionSelection"), "1");

        string output = ModuleRun.ModelOutput(() => ModuleRun.Click(ModuleRun.Find<Button>(gapped.Extension.Explosion, "buttonLoad")));

        Assert.Contains("case 2 \"Explosion\"", output);
        Assert.Contains("case 3 \"Analisi modale per esplosione\"", output);
        Assert.Contains("case 5 \"Esplosione Time History\"", output);
        Assert.Contains("case 5 time-history parameters: case 2,", output);
    }

    /// <summary>
    /// With V at 100, an Av of 5 or 15 (ratio 0.05 or 0.15) loads and 4.9 or 15.1 is refused, so
    /// both bounds are inclusive. An Av of 20 loads only because the ratio check is off.
    /// </summary>
    [Theory]
    [InlineData("5", true, true)]
    [InlineData("15", true, true)]
    [InlineData("4.9", true, false)]
    [InlineData("15.1", true, false)]
    [InlineData("20", false, true)]
    public void TheAvOnVCheckRefusesARatioOutsideItsBounds(string av, bool checkRatio, bool loads)
    {
        ModuleRun.Enter(run.Explosion("rexEditBoxV"), "100");
        ModuleRun.Enter(run.Explosion("rexEditBoxAv"), av);
        Find<CheckBox>("checkBoxAvSuV").Checked = checkRatio;
        ModuleRun.Enter(run.Explosion("rexEditBoxExplosionSelection"), "1");

        string message = null;
        // ClosedWindow closes the message box that a refusal opens and gives back its text.
        // ModelOutput captures whatever was printed before the refusal.
        string output = ModuleRun.ModelOutput(() => message = ModuleRun.ClosedWindow(() => ModuleRun.Click(Find<Button>("buttonLoad"))));

        Assert.Equal(loads, output.Contains("case 1"));
        Assert.Equal(loads ? null : Texts.Message_Explosion_Ratio_AvV, message);
    }
}
