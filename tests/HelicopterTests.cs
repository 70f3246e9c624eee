/*
 * These tests drive the Helicopter page through ModuleRun and check its derived boxes (force, area
 * and the three pressures), how it refuses bad input, the single-panel selection, the normal
 * direction, the view laid on a panel, and the contour load with its note. xUnit makes a new
 * instance for each test, so each one starts from the stored defaults and the four-panel model.
 */
using System.IO;
using System.Windows.Forms;
using REX.Controls.Common;
using REX.Controls.Forms;
using Xunit;

public class HelicopterTests
{
    readonly ModuleRun run = new ModuleRun();

    string[] Texts(params string[] names) => System.Array.ConvertAll(names, name => run.Helicopter(name).Text);

    Button Button(string name) => ModuleRun.Find<Button>(run.Extension.Helicopter, name);

    [Fact]
    public void MassSidesAndDirectionGiveForceAreaAndPressures()
    {
        // With defaults, area 4 gives Pz = -316227.77 / 4 = -79056.94. Raising the mass from 10000
        // to 40000 doubles the force to 632455.53. Lx 4 makes the area 8, so the pressure is
        // 79056.94. Direction (3, 0, 4) has length 5, which gives Px = 0.6 × 79056.94 = 47434.16
        // and Pz = 0.8 × 79056.94 = 63245.55.
        Assert.Equal(new[] { "316227.77", "4", "0", "0", "-79056.94" },
            Texts("rexEditBoxForce", "rexEditBoxArea", "rexEditBoxPx", "rexEditBoxPy", "rexEditBoxPz"));

        ModuleRun.Enter(run.Helicopter("rexEditBoxMass"), "40000");
        ModuleRun.Enter(run.Helicopter("rexEditBoxLx"), "4");
        ModuleRun.Enter(run.Helicopter("rexEditBoxDirectionX"), "3");
        ModuleRun.Enter(run.Helicopter("rexEditBoxDirectionZ"), "4");

        Assert.Equal(new[] { "632455.53", "8", "47434.16", "0", "63245.55" },
            Texts("rexEditBoxForce", "rexEditBoxArea", "rexEditBoxPx", "rexEditBoxPy", "rexEditBoxPz"));
    }

    [Theory]
    [InlineData("rexEditBoxMass", "0", "10000")]
    [InlineData("rexEditBoxLx", "20000", "2")]
    [InlineData("rexEditBoxLy", "", "2")]
    [InlineData("rexEditBoxNewLoadCase", "", "Helicopter landing")]
    public void ARefusedValueShowsTheErrorAndTheStoredValueComesBack(string name, string typed, string stored)
    {
        REXEditBox box = run.Helicopter(name);
        // Setting the text alone already shows the error colour, before the box is left.
        box.Text = typed;
        Assert.Equal(box.ColorBackgroundError, box.BackColor);

        ModuleRun.Enter(box, typed);

        Assert.Equal(stored, box.Text);
        // The refused value never reaches the results, which keep their default values.
        Assert.Equal(new[] { "316227.77", "4", "-79056.94" }, Texts("rexEditBoxForce", "rexEditBoxArea", "rexEditBoxPz"));
    }

    /// <summary>
    /// Exactly one existing panel is accepted: two panels, a panel not in the model, or unreadable
    /// text disable both buttons.
    /// </summary>
    [Theory]
    [InlineData("3", true)]
    [InlineData("1 2", false)]
    [InlineData("9", false)]
    [InlineData("abc", false)]
    public void OnlyOneExistingPanelEnablesMakeViewAndAddLoad(string typed, bool accepted)
    {
        REXEditBox box = run.Helicopter("rexEditBoxSelection");
        ModuleRun.Enter(box, typed);

        Assert.Equal(accepted, box.ControlState == EControlState.CORRECT);
        Assert.Equal(accepted ? box.ColorBackgroundNeutral : box.ColorBackgroundError, box.BackColor);
        Assert.Equal(accepted, Button("buttonMakeView").Enabled);
        Assert.Equal(accepted, Button("buttonAddLoad").Enabled);
    }

    [Fact]
    public void NormalToThePanelAndInvertSetTheDirection()
    {
        ModuleRun.Enter(run.Helicopter("rexEditBoxSelection"), "3");

        ModuleRun.Find<CheckBox>(run.Extension.Helicopter, "checkBoxDirectionNormal").Checked = true;
        // Panel 3's sides from its first point are (4, 0, 0) and (0, 3, 4). Their cross product
        // (0, -16, 12) normalises to (0, -0.8, 0.6), and with 79056.94 this gives Py = -63245.55
        // and Pz = 47434.16.
        Assert.Equal(new[] { "0", "-0.8", "0.6", "0", "-63245.55", "47434.16" },
            Texts("rexEditBoxDirectionX", "rexEditBoxDirectionY", "rexEditBoxDirectionZ", "rexEditBoxPx", "rexEditBoxPy", "rexEditBoxPz"));
        Assert.False(run.Helicopter("rexEditBoxDirectionY").Enabled);

        ModuleRun.Find<CheckBox>(run.Extension.Helicopter, "checkBoxInvertDirection").Checked = true;
        // Inverting flips the sign of every direction component and every pressure.
        Assert.Equal(new[] { "0", "0.8", "-0.6", "0", "63245.55", "-47434.16" },
            Texts("rexEditBoxDirectionX", "rexEditBoxDirectionY", "rexEditBoxDirectionZ", "rexEditBoxPx", "rexEditBoxPy", "rexEditBoxPz"));
    }

    /// <summary>
    /// Panel 4's first three points are aligned, so its frame takes the fourth point.
    /// </summary>
    [Theory]
    [InlineData("3", "(0, 0, 0) (4, 0, 0) (4, 3, 4)")]
    [InlineData("4", "(0, 0, 0) (2, 0, 0) (4, 4, 0)")]
    public void MakeViewLaysTheViewOnThePanel(string panel, string frame)
    {
        // For panel 4 the frame is its points 1, 2 and 4, because point 3, (4, 0, 0), lies on the
        // line through the first two.
        ModuleRun.Enter(run.Helicopter("rexEditBoxSelection"), panel);

        string output = ModuleRun.ModelOutput(() => ModuleRun.Click(Button("buttonMakeView")));

        Assert.Contains("(I_VT_FRONT): local frame " + frame, output);
    }

    [Fact]
    public void AddLoadCreatesTheCaseWithTheContourAndWritesTheNote()
    {
        // With the default sides of 2, a centre of (2, 2) puts the contour corners at centre ± 1.
        ModuleRun.Enter(run.Helicopter("rexEditBoxSelection"), "1");
        ModuleRun.Enter(run.Helicopter("rexEditBoxCenterX"), "2");
        ModuleRun.Enter(run.Helicopter("rexEditBoxCenterY"), "2");
        // The note is deleted first, so the read at the end shows that this click wrote it.
        File.Delete(run.NotePath);

        string output = ModuleRun.ModelOutput(() => ModuleRun.Click(Button("buttonAddLoad")));

        Assert.Contains("case 1 \"Helicopter landing\": nature I_CN_ACCIDENTAL, analysis I_CAT_STATIC_LINEAR", output);
        string record = "case 1 record 1 (I_LRT_UNIFORM_IN_CONTOUR): ";
        foreach (string line in new[] { "value 0 = 0", "value 1 = 0", "value 2 = -79056.9415", "objects 1", "I_LRA_PLC_CONTOUR_POINTS_COUNT = 4",
            "contour point 1 = (3, 3, 0)", "contour point 2 = (1, 3, 0)", "contour point 3 = (1, 1, 0)", "contour point 4 = (3, 1, 0)" })
            Assert.Contains(record + line, output);
        Assert.Contains("Pz = -79056.94", File.ReadAllText(run.NotePath));
    }

    [Fact]
    public void AddLoadTakesTheFirstFreeCaseNumber()
    {
        // Cases 1 and 3 exist, so the lowest free number is 2.
        ModuleRun gapped = new ModuleRun("case 1 Dead\ncase 3 Live\n");
        ModuleRun.Enter(gapped.Helicopter("rexEditBoxSelection"), "1");

        string output = ModuleRun.ModelOutput(() => ModuleRun.Click(ModuleRun.Find<Button>(gapped.Extension.Helicopter, "buttonAddLoad")));

        Assert.Contains("case 2 \"Helicopter landing\"", output);
    }

    [Fact]
    public void TheLoadContourTurnsByTeta()
    {
        ModuleRun.Enter(run.Helicopter("rexEditBoxSelection"), "1");
        ModuleRun.Enter(run.Helicopter("rexEditBoxCenterX"), "2");
        ModuleRun.Enter(run.Helicopter("rexEditBoxCenterY"), "2");
        ModuleRun.Enter(run.Helicopter("rexEditBoxLx"), "4");
        // A teta of π/2 turns the 4 by 2 rectangle so that its long side runs along y. Around (2,
        // 2), the corners then span x 1 to 3 and y 0 to 4.
        ModuleRun.Enter(run.Helicopter("rexEditBoxTeta"), "1.5707963267948966");

        string output = ModuleRun.ModelOutput(() => ModuleRun.Click(Button("buttonAddLoad")));

        Assert.Contains("contour point 1 = (1, 4, 0)", output);
        Assert.Contains("contour point 2 = (1, 0, 0)", output);
        Assert.Contains("contour point 3 = (3, 0, 0)", output);
        Assert.Contains("contour point 4 = (3, 4, 0)", output);
    }
}
