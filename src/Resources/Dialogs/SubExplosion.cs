/*
 * Edits the parameters of an accidental explosion load on a set of panels and turns them into a
 * load case in the Robot model. Each edit box is bound to the framework's DFM under a string key,
 * and every handler reads and writes one shared Data object on the extension, so boxes, Data and
 * computed pressures stay in step. Typing in Av, V or Pv updates Data and recomputes the two
 * candidate design pressures and their maximum Pd, while leaving a box commits or reverts it.
 * SetDialog fills the boxes from Data and SetData commits them back. The Load button checks the
 * Av/V ratio and the panel selection, creates a new accidental static case, passes Pd and an
 * optional time history to Explosion, and saves calculation notes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Autodesk.REX.Framework;
using REX.Common;
using RobotOM;
using ROHTMLLib;
using REX.Controls.Common;
using REX.Controls.Forms;
using REX.NTC2008ExceptionalLoad;
using REX.NTC2008ExceptionalLoad.Main;
using REX.NTC2008ExceptionalLoad.Main.Geometry;
using REX.NTC2008ExceptionalLoad.Resources.Strings;

namespace REX.NTC2008ExceptionalLoad.Resources.Dialogs;


/// <summary>
/// Dialog page holding the explosion inputs; it owns no parameter state itself, since every value
/// lives in the extension's Data and the boxes only mirror it.
/// </summary>
public class SubExplosion : REXExtensionControl
{
	/// <summary>
	/// Robot application taken from the host in the constructor; it supplies case numbers, case
	/// creation and selections.
	/// </summary>
	private RobotApplication robotAppl;

	/// <summary>
	/// Created once per dialog with the Robot application and used only by the Load button to write
	/// the load into a new case.
	/// </summary>
	private Explosion explosion;

	/// <summary>
	/// Overwritten by every CheckSelection call, so it holds the selection from the latest check
	/// rather than from the stored Data text.
	/// </summary>
	private IRobotSelection selection;

	/// <summary>
	/// Points at UpdateButtons after construction so that other code can refresh the Load button
	/// through this delegate.
	/// </summary>
	public DelegateUpdateButtonsStatesExplosion updateButtonsStates;

	private IContainer components = null;

	private GroupBox groupBoxPressure;

	private Label labelPd;

	private Label labelPdb;

	private Label labelPda;

	private Label labelPv;

	private GroupBox groupBoxTimeHistory;

	private GroupBox groupBoxTImeHistoryParameters;

	private Label labelT5;

	private Label labelT4;

	private Label labelT3;

	private Label labelP2;

	private Label labelT2;

	private CheckBox checkBoxTimeHistory;

	private GroupBox groupBoxEnvParameters;

	private CheckBox checkBoxAvSuV;

	private Label label10;

	private Label labelArea;

	private GroupBox groupBoxLoadCase;

	private REXEditBox rexEditBoxExplosionNewLoadCase;

	private Label labelNewLoadCase;

	private REXEditBox rexEditBoxT4T5;

	private REXEditBox rexEditBoxT3T4;

	private REXEditBox rexEditBoxT2T3;

	private REXEditBox rexEditBoxP2;

	private REXEditBox rexEditBoxT1T2;

	private REXEditBox rexEditBoxPd;

	private REXEditBox rexEditBoxPdCaseB;

	private REXEditBox rexEditBoxPdCaseA;

	private REXEditBox rexEditBoxPv;

	private REXEditBox rexEditBoxV;

	private REXEditBox rexEditBoxAv;

	private Button buttonLoad;

	private PictureBox pictureBoxTimeHistory;

	private REXEditBox rexEditBoxExplosionSelection;

	private Label label7;

	private GroupBox groupBoxSelection;

	internal Extension ThisMainExtension => (Extension)base.ThisExtension;

	public SubExplosion(REXExtension Ext)
		: base(Ext)
	{
		// The controls must exist before the DFM bindings below refer to them.
		InitializeComponent();
		updateButtonsStates = UpdateButtons;
		robotAppl = (RobotApplication)base.ThisApplication.ThisExtension.Robot.RobotApplication;
		explosion = new Explosion(robotAppl);
		// The string keys registered here are the ones every later GetDataBase, SetDataBase and
		// GetDataText call uses, so renaming a key means changing all of them.
		base.ThisExtension.DFM.AddUnitObject(rexEditBoxExplosionSelection, "ExplosionSelection", EUnitType.TEXT, 1);
		base.ThisExtension.DFM.AddUnitObject(rexEditBoxExplosionNewLoadCase, "ExplosionLoadCaseName", EUnitType.TEXT, 1);
		base.ThisExtension.DFM.AddUnitObject(rexEditBoxAv, "Av", EUnitType.AREA, 1);
		base.ThisExtension.DFM.AddUnitObject(rexEditBoxV, "V", EUnitType.VOLUME, 1);
		base.ThisExtension.DFM.AddUnitObject(rexEditBoxP2, "P2", EUnitType.PERCENT, 1);
		base.ThisExtension.DFM.AddUnitObject(rexEditBoxT1T2, "T1T2", EUnitType.TIME, 1);
		base.ThisExtension.DFM.AddUnitObject(rexEditBoxT2T3, "T2T3", EUnitType.TIME, 1);
		base.ThisExtension.DFM.AddUnitObject(rexEditBoxT3T4, "T3T4", EUnitType.TIME, 1);
		base.ThisExtension.DFM.AddUnitObject(rexEditBoxT4T5, "T4T5", EUnitType.TIME, 1);
		base.ThisExtension.DFM.AddUnitObject(rexEditBoxPv, "Pv", EUnitType.PRESSURE, 1);
		base.ThisExtension.DFM.AddUnitObject(rexEditBoxPd, "Pd", EUnitType.PRESSURE, 1);
		base.ThisExtension.DFM.AddUnitObject(rexEditBoxPdCaseA, "PdA", EUnitType.PRESSURE, 1);
		base.ThisExtension.DFM.AddUnitObject(rexEditBoxPdCaseB, "PdB", EUnitType.PRESSURE, 1);
		// The selection box is checked by the same panel parse that the Load button uses.
		base.ThisExtension.DFM.SetUserValidation("ExplosionSelection", UserValidationOfSelection);
		// Av, V and Pv have a minimum of 0.01, which keeps Av/V and the case-B term finite.
		base.ThisExtension.DFM.SetBaseMinValue("Av", forcePass: true, 0.01);
		base.ThisExtension.DFM.SetBaseMinValue("V", forcePass: true, 0.01);
		base.ThisExtension.DFM.SetBaseMinValue("Pv", forcePass: true, 0.01);
		// Each time interval is limited to 0.01 to 100 and P2 to 0.01 to 10000, so the
		// time-history points always move forward in time.
		base.ThisExtension.DFM.SetBaseMinValue("T1T2", forcePass: true, 0.01);
		base.ThisExtension.DFM.SetBaseMinValue("T2T3", forcePass: true, 0.01);
		base.ThisExtension.DFM.SetBaseMinValue("T3T4", forcePass: true, 0.01);
		base.ThisExtension.DFM.SetBaseMinValue("T4T5", forcePass: true, 0.01);
		base.ThisExtension.DFM.SetBaseMinValue("P2", forcePass: true, 0.01);
		base.ThisExtension.DFM.SetBaseMaxValue("Av", forcePass: true, 1000000.0);
		base.ThisExtension.DFM.SetBaseMaxValue("V", forcePass: true, 1E+08);
		base.ThisExtension.DFM.SetBaseMaxValue("Pv", forcePass: true, 1000000.0);
		base.ThisExtension.DFM.SetBaseMaxValue("T1T2", forcePass: true, 100.0);
		base.ThisExtension.DFM.SetBaseMaxValue("T2T3", forcePass: true, 100.0);
		base.ThisExtension.DFM.SetBaseMaxValue("T3T4", forcePass: true, 100.0);
		base.ThisExtension.DFM.SetBaseMaxValue("T4T5", forcePass: true, 100.0);
		base.ThisExtension.DFM.SetBaseMaxValue("P2", forcePass: true, 10000.0);
	}

	/// <summary>
	/// The Load button is enabled only when the current selection text resolves to at least one
	/// panel; otherwise the selection box is also painted with its error color.
	/// </summary>
	private void UpdateButtons()
	{
		if (CheckSelection(base.ThisExtension.DFM.GetDataText("ExplosionSelection")))
		{
			buttonLoad.Enabled = true;
			return;
		}
		buttonLoad.Enabled = false;
		rexEditBoxExplosionSelection.BackColor = rexEditBoxExplosionSelection.ColorBackgroundError;
	}

	/// <summary>
	/// Copies Data into the boxes; string fields go through SetDataText, numeric ones through
	/// SetDataBase, which converts them for display.
	/// </summary>
	public void SetDialog()
	{
		Data data = ((Extension)base.ThisExtension).Data;
		base.ThisExtension.DFM.SetDataText("ExplosionSelection", data.ExplosionSelection);
		base.ThisExtension.DFM.SetDataText("ExplosionLoadCaseName", data.ExplosionNewLoadCaseName);
		// Av's TextChanged reads V back from its box, which still holds V from before the load.
		double explosionV = data.ExplosionV;
		base.ThisExtension.DFM.SetDataBase("Av", data.ExplosionAv);
		// Putting the saved V back before V is written means its box and Data both receive the
		// value that was loaded.
		data.ExplosionV = explosionV;
		base.ThisExtension.DFM.SetDataBase("V", data.ExplosionV);
		base.ThisExtension.DFM.SetDataBase("P2", data.ExplosionP2);
		base.ThisExtension.DFM.SetDataBase("T1T2", data.ExplosionT1T2);
		base.ThisExtension.DFM.SetDataBase("T2T3", data.ExplosionT2T3);
		base.ThisExtension.DFM.SetDataBase("T3T4", data.ExplosionT3T4);
		base.ThisExtension.DFM.SetDataBase("T4T5", data.ExplosionT4T5);
		base.ThisExtension.DFM.SetDataBase("Pv", data.ExplosionPv);
		base.ThisExtension.DFM.SetDataBase("Pd", data.ExplosionPd);
		base.ThisExtension.DFM.SetDataBase("PdA", data.ExplosionPdCaseA);
		base.ThisExtension.DFM.SetDataBase("PdB", data.ExplosionPdCaseB);
		checkBoxAvSuV.Checked = data.ExplosionCheckAvV;
	}

	/// <summary>
	/// Commits Av on leave: an invalid or empty box is reverted to the last value stored in Data
	/// and the pressures are recomputed, so Data only ever holds a value that passed validation.
	/// </summary>
	private void SetDataAv()
	{
		Data data = ((Extension)base.ThisExtension).Data;
		rexEditBoxAv.RefreshValidationStatus();
		if (rexEditBoxAv.ControlState != EControlState.CORRECT || rexEditBoxAv.Text == "")
		{
			base.ThisExtension.DFM.SetDataBase("Av", data.ExplosionAv);
			UpdatePressureValues();
		}
		else
		{
			data.ExplosionAv = base.ThisExtension.DFM.GetDataBase("Av");
			// SetContext runs only when a valid value was stored.
			base.ThisExtension.SetContext();
		}
	}

	/// <summary>
	/// Same commit-or-revert rule as SetDataAv, applied to V.
	/// </summary>
	private void SetDataV()
	{
		Data data = ((Extension)base.ThisExtension).Data;
		rexEditBoxV.RefreshValidationStatus();
		if (rexEditBoxV.ControlState != EControlState.CORRECT || rexEditBoxV.Text == "")
		{
			base.ThisExtension.DFM.SetDataBase("V", data.ExplosionV);
			UpdatePressureValues();
		}
		else
		{
			data.ExplosionV = base.ThisExtension.DFM.GetDataBase("V");
			base.ThisExtension.SetContext();
		}
	}

	/// <summary>
	/// Same commit-or-revert rule as SetDataAv, applied to Pv.
	/// </summary>
	private void SetDataPv()
	{
		Data data = ((Extension)base.ThisExtension).Data;
		rexEditBoxPv.RefreshValidationStatus();
		if (rexEditBoxPv.ControlState != EControlState.CORRECT || rexEditBoxPv.Text == "")
		{
			base.ThisExtension.DFM.SetDataBase("Pv", data.ExplosionPv);
			UpdatePressureValues();
		}
		else
		{
			data.ExplosionPv = base.ThisExtension.DFM.GetDataBase("Pv");
			base.ThisExtension.SetContext();
		}
	}

	/// <summary>
	/// Commits every box to Data in one pass; each step reverts its own box on bad input, so one
	/// invalid field does not block the others.
	/// </summary>
	public void SetData()
	{
		Data data = ((Extension)base.ThisExtension).Data;
		SetDataSelection();
		SetDataNewLoadCaseName();
		SetDataAv();
		SetDataV();
		SetDataPv();
		SetDataT1T2();
		SetDataT2T3();
		SetDataT3T4();
		SetDataT4T5();
		SetDataP2();
		data.ExplosionCheckAvV = checkBoxAvSuV.Checked;
	}

	/// <summary>
	/// Runs on every keystroke; text that is empty or not yet valid leaves Data alone, so partial
	/// typing cannot overwrite the last good Av.
	/// </summary>
	private void rexEditBoxAv_TextChanged(object sender, EventArgs e)
	{
		if (rexEditBoxAv.ControlState == EControlState.CORRECT && rexEditBoxAv.Text != "")
		{
			((Extension)base.ThisExtension).Data.ExplosionAv = base.ThisExtension.DFM.GetDataBase("Av");
			UpdatePressureValues();
		}
	}

	private void rexEditBoxV_TextChanged(object sender, EventArgs e)
	{
		if (rexEditBoxV.ControlState == EControlState.CORRECT && rexEditBoxV.Text != "")
		{
			((Extension)base.ThisExtension).Data.ExplosionV = base.ThisExtension.DFM.GetDataBase("V");
			UpdatePressureValues();
		}
	}

	private void rexEditBoxAv_Leave(object sender, EventArgs e)
	{
		SetDataAv();
	}

	private void rexEditBoxV_Leave(object sender, EventArgs e)
	{
		SetDataV();
	}

	private void rexEditBoxPv_TextChanged(object sender, EventArgs e)
	{
		if (rexEditBoxPv.ControlState == EControlState.CORRECT && rexEditBoxPv.Text != "")
		{
			((Extension)base.ThisExtension).Data.ExplosionPv = base.ThisExtension.DFM.GetDataBase("Pv");
			UpdatePressureValues();
		}
	}

	/// <summary>
	/// With the check box ticked, Av/V must lie in 0.05 to 0.15 inclusive; for example Av 10 and V
	/// 100 give 0.1 and pass, while Av 20 and V 100 give 0.2 and fail. Unticked, the test always
	/// passes.
	/// </summary>
	private bool ControlAvOnV()
	{
		Data data = ((Extension)base.ThisExtension).Data;
		if (checkBoxAvSuV.Checked)
		{
			double ratio = data.ExplosionAv / data.ExplosionV;
			if (0.05 > ratio || ratio > 0.15)
			{
				return false;
			}
			return true;
		}
		return true;
	}

	/// <summary>
	/// Recomputes the design pressure only when Pv, Av and V are all valid and non-empty; otherwise
	/// Pd and both case values keep their previous values.
	/// </summary>
	private void UpdatePressureValues()
	{
		Data data = ((Extension)base.ThisExtension).Data;
		if (rexEditBoxPv.ControlState == EControlState.CORRECT && rexEditBoxPv.Text != "" && rexEditBoxAv.ControlState == EControlState.CORRECT && rexEditBoxAv.Text != "" && rexEditBoxV.ControlState == EControlState.CORRECT && rexEditBoxV.Text != "")
		{
			// Case A is (3 + Pv/1000)*1000, so Pv 3000 gives (3 + 3)*1000 = 6000. Pv is taken from
			// Data, while Av and V are re-read from their boxes next.
			data.ExplosionPdCaseA = (3.0 + data.ExplosionPv / 1000.0) * 1000.0;
			base.ThisExtension.DFM.SetDataBase("PdA", data.ExplosionPdCaseA);
			data.ExplosionAv = base.ThisExtension.DFM.GetDataBase("Av");
			data.ExplosionV = base.ThisExtension.DFM.GetDataBase("V");
			// Case B adds a venting term: with Pv 3000, Av 10 and V 100 the ratio is 0.1,
			// 0.04/0.01 = 4, and (3 + 1.5 + 4)*1000 = 8500. The minimum on Av and V keeps the
			// ratio above zero.
			data.ExplosionPdCaseB = (3.0 + data.ExplosionPv / 2000.0 + 0.04 / Math.Pow(data.ExplosionAv / data.ExplosionV, 2.0)) * 1000.0;
			base.ThisExtension.DFM.SetDataBase("PdB", data.ExplosionPdCaseB);
			// Pd is the larger of the two cases, 8500 in the example; on a tie case A is taken.
			if (data.ExplosionPdCaseA < data.ExplosionPdCaseB)
			{
				data.ExplosionPd = data.ExplosionPdCaseB;
			}
			else
			{
				data.ExplosionPd = data.ExplosionPdCaseA;
			}
			base.ThisExtension.DFM.SetDataBase("Pd", data.ExplosionPd);
		}
	}

	private void rexEditBoxPv_Leave(object sender, EventArgs e)
	{
		SetDataPv();
		// Pv is committed before the recomputation, so after a revert the pressures use the
		// restored value.
		UpdatePressureValues();
	}

	/// <summary>
	/// The time-interval and P2 handlers only mirror valid text into Data; they do not touch the
	/// pressures.
	/// </summary>
	private void rexEditBoxT1T2_TextChanged(object sender, EventArgs e)
	{
		if (rexEditBoxT1T2.ControlState == EControlState.CORRECT && rexEditBoxT1T2.Text != "")
		{
			((Extension)base.ThisExtension).Data.ExplosionT1T2 = base.ThisExtension.DFM.GetDataBase("T1T2");
		}
	}

	private void rexEditBoxT2T3_TextChanged(object sender, EventArgs e)
	{
		if (rexEditBoxT2T3.ControlState == EControlState.CORRECT && rexEditBoxT2T3.Text != "")
		{
			((Extension)base.ThisExtension).Data.ExplosionT2T3 = base.ThisExtension.DFM.GetDataBase("T2T3");
		}
	}

	private void rexEditBoxT3T4_TextChanged(object sender, EventArgs e)
	{
		if (rexEditBoxT3T4.ControlState == EControlState.CORRECT && rexEditBoxT3T4.Text != "")
		{
			((Extension)base.ThisExtension).Data.ExplosionT3T4 = base.ThisExtension.DFM.GetDataBase("T3T4");
		}
	}

	private void rexEditBoxP2_TextChanged(object sender, EventArgs e)
	{
		if (rexEditBoxP2.ControlState == EControlState.CORRECT && rexEditBoxP2.Text != "")
		{
			((Extension)base.ThisExtension).Data.ExplosionP2 = base.ThisExtension.DFM.GetDataBase("P2");
		}
	}

	private void SetDataT1T2()
	{
		Data data = ((Extension)base.ThisExtension).Data;
		rexEditBoxT1T2.RefreshValidationStatus();
		if (rexEditBoxT1T2.ControlState != EControlState.CORRECT || rexEditBoxT1T2.Text == "")
		{
			base.ThisExtension.DFM.SetDataBase("T1T2", data.ExplosionT1T2);
		}
		else
		{
			data.ExplosionT1T2 = base.ThisExtension.DFM.GetDataBase("T1T2");
			base.ThisExtension.SetContext();
		}
	}

	private void SetDataT2T3()
	{
		Data data = ((Extension)base.ThisExtension).Data;
		rexEditBoxT2T3.RefreshValidationStatus();
		if (rexEditBoxT2T3.ControlState != EControlState.CORRECT || rexEditBoxT2T3.Text == "")
		{
			base.ThisExtension.DFM.SetDataBase("T2T3", data.ExplosionT2T3);
		}
		else
		{
			data.ExplosionT2T3 = base.ThisExtension.DFM.GetDataBase("T2T3");
			base.ThisExtension.SetContext();
		}
	}

	private void SetDataT3T4()
	{
		Data data = ((Extension)base.ThisExtension).Data;
		rexEditBoxT3T4.RefreshValidationStatus();
		if (rexEditBoxT3T4.ControlState != EControlState.CORRECT || rexEditBoxT3T4.Text == "")
		{
			base.ThisExtension.DFM.SetDataBase("T3T4", data.ExplosionT3T4);
		}
		else
		{
			data.ExplosionT3T4 = base.ThisExtension.DFM.GetDataBase("T3T4");
			base.ThisExtension.SetContext();
		}
	}

	private void SetDataT4T5()
	{
		Data data = ((Extension)base.ThisExtension).Data;
		rexEditBoxT4T5.RefreshValidationStatus();
		if (rexEditBoxT4T5.ControlState != EControlState.CORRECT || rexEditBoxT4T5.Text == "")
		{
			base.ThisExtension.DFM.SetDataBase("T4T5", data.ExplosionT4T5);
		}
		else
		{
			data.ExplosionT4T5 = base.ThisExtension.DFM.GetDataBase("T4T5");
			base.ThisExtension.SetContext();
		}
	}

	/// <summary>
	/// Unlike the other commit methods, this one tests only the validation state before storing P2.
	/// </summary>
	private void SetDataP2()
	{
		Data data = ((Extension)base.ThisExtension).Data;
		rexEditBoxP2.RefreshValidationStatus();
		if (rexEditBoxP2.ControlState != EControlState.CORRECT)
		{
			base.ThisExtension.DFM.SetDataBase("P2", data.ExplosionP2);
		}
		else
		{
			data.ExplosionP2 = base.ThisExtension.DFM.GetDataBase("P2");
			base.ThisExtension.SetContext();
		}
	}

	private void rexEditBoxT1T2_Leave(object sender, EventArgs e)
	{
		SetDataT1T2();
	}

	private void rexEditBoxP2_Leave(object sender, EventArgs e)
	{
		SetDataP2();
	}

	private void rexEditBoxT2T3_Leave(object sender, EventArgs e)
	{
		SetDataT2T3();
	}

	private void rexEditBoxT3T4_Leave(object sender, EventArgs e)
	{
		SetDataT3T4();
	}

	private void rexEditBoxT4T5_Leave(object sender, EventArgs e)
	{
		SetDataT4T5();
	}

	private void rexEditBoxT4T5_TextChanged(object sender, EventArgs e)
	{
		if (rexEditBoxT4T5.ControlState == EControlState.CORRECT && rexEditBoxT4T5.Text != "")
		{
			((Extension)base.ThisExtension).Data.ExplosionT4T5 = base.ThisExtension.DFM.GetDataBase("T4T5");
		}
	}

	/// <summary>
	/// Clamps T2T3 into the range from T1T2 to T3T4, upper bound first: T1T2 0.1, T3T4 0.3 and T2T3
	/// 0.5 give 0.3. If T1T2 exceeds T3T4, the lower bound is applied last and wins.
	/// </summary>
	private void checkBoxP3_CheckedChanged(object sender, EventArgs e)
	{
		Data data = ((Extension)base.ThisExtension).Data;
		if (data.ExplosionT2T3 > data.ExplosionT3T4)
		{
			data.ExplosionT2T3 = data.ExplosionT3T4;
		}
		if (data.ExplosionT2T3 < data.ExplosionT1T2)
		{
			data.ExplosionT2T3 = data.ExplosionT1T2;
		}
		SetDataT2T3();
	}

	/// <summary>
	/// Builds the pulse as five points of cumulative time against a fraction of the peak, with P2
	/// given in percent: intervals 0.1, 0.2, 0.3, 0.4 and P2 50 give (0,0), (0.1,0), (0.3,0.5),
	/// (0.6,0) and (1.0,0). With the time-history box unticked it returns null.
	/// </summary>
	private List<Point2d> PointTimeHistory()
	{
		if (checkBoxTimeHistory.Checked)
		{
			Data data = ((Extension)base.ThisExtension).Data;
			return new List<Point2d>
			{
				new Point2d(0.0, 0.0),
				new Point2d(data.ExplosionT1T2, 0.0),
				new Point2d(data.ExplosionT2T3 + data.ExplosionT1T2, data.ExplosionP2 / 100.0),
				new Point2d(data.ExplosionT3T4 + data.ExplosionT1T2 + data.ExplosionT2T3, 0.0),
				new Point2d(data.ExplosionT4T5 + data.ExplosionT2T3 + data.ExplosionT1T2 + data.ExplosionT3T4, 0.0)
			};
		}
		return null;
	}

	/// <summary>
	/// The ratio check runs first; failing it shows a message and marks no case added. A selection
	/// that fails to parse simply does nothing and leaves LoadCaseAdded as it was.
	/// </summary>
	private void buttonLoad_Click(object sender, EventArgs e)
	{
		Data data = ((Extension)base.ThisExtension).Data;
		if (!ControlAvOnV())
		{
			MessageBox.Show(Texts.Message_Explosion_Ratio_AvV);
			data.LoadCaseAdded = false;
			return;
		}
		if (CheckSelection(base.ThisExtension.DFM.GetDataText("ExplosionSelection")))
		{
			// The new case takes the model's first free case number.
			int caseNumber = robotAppl.Project.Structure.Cases.FreeNumber;
			// The case is created as accidental with static linear analysis and named from Data,
			// not from the box text.
			IRobotSimpleCase robotSimpleCase = robotAppl.Project.Structure.Cases.CreateSimple(caseNumber, data.ExplosionNewLoadCaseName, IRobotCaseNature.I_CN_ACCIDENTAL, IRobotCaseAnalizeType.I_CAT_STATIC_LINEAR);
			// Pd, the stored selection text and the optional time history are passed on, and the
			// case is marked added only after this call returns.
			explosion.AddLoadCase(robotSimpleCase, data.ExplosionPd, data.ExplosionSelection, PointTimeHistory());
			data.LoadCaseAdded = true;
			AddCalculationNotes();
		}
	}

	/// <summary>
	/// Stores the selection text in Data only when it resolves to at least one panel; bad text
	/// keeps the old stored selection, disables Load and shows the error color.
	/// </summary>
	private void SetDataSelection()
	{
		Data data = ((Extension)base.ThisExtension).Data;
		if (CheckSelection(base.ThisExtension.DFM.GetDataText("ExplosionSelection")))
		{
			buttonLoad.Enabled = true;
			data.ExplosionSelection = base.ThisExtension.DFM.GetDataText("ExplosionSelection");
		}
		else
		{
			rexEditBoxExplosionSelection.BackColor = rexEditBoxExplosionSelection.ColorBackgroundError;
			buttonLoad.Enabled = false;
		}
	}

	private void rexEditBoxSelection_TextChanged(object sender, EventArgs e)
	{
		SetDataSelection();
	}

	/// <summary>
	/// Enables the five time-history boxes only while the box is ticked; PointTimeHistory reads the
	/// same check box to decide whether to build the points.
	/// </summary>
	private void checkBoxTimeHistory_CheckedChanged(object sender, EventArgs e)
	{
		if (checkBoxTimeHistory.Checked)
		{
			rexEditBoxT1T2.Enabled = true;
			rexEditBoxT2T3.Enabled = true;
			rexEditBoxT3T4.Enabled = true;
			rexEditBoxT4T5.Enabled = true;
			rexEditBoxP2.Enabled = true;
		}
		else
		{
			rexEditBoxT1T2.Enabled = false;
			rexEditBoxT2T3.Enabled = false;
			rexEditBoxT3T4.Enabled = false;
			rexEditBoxT4T5.Enabled = false;
			rexEditBoxP2.Enabled = false;
		}
	}

	/// <summary>
	/// Each call builds a fresh selection from the text and stores it in the field, replacing the
	/// one from the previous call. Text that can't be read, or that resolves to no objects, returns
	/// false, so empty text also fails.
	/// </summary>
	private bool CheckSelection(string text)
	{
		// The selection is of panel type, so only panel numbers in the text are counted.
		selection = robotAppl.Project.Structure.Selections.Create(IRobotObjectType.I_OT_PANEL);
		try
		{
			selection.FromText(text);
		}
		catch
		{
			return false;
		}
		if (selection.Count < 1)
		{
			return false;
		}
		return true;
	}

	/// <summary>
	/// Adapter with the signature SetUserValidation expects; the unit object argument is not used.
	/// </summary>
	private bool UserValidationOfSelection(string text, IUnitObject obj)
	{
		return CheckSelection(text);
	}

	private void rexEditBoxExplosionSelection_Leave(object sender, EventArgs e)
	{
		SetDataSelection();
	}

	/// <summary>
	/// Reverts the name box to the stored name when it is invalid or empty, otherwise stores its
	/// text; it does not refresh validation first.
	/// </summary>
	private void SetDataNewLoadCaseName()
	{
		Data data = ((Extension)base.ThisExtension).Data;
		if (rexEditBoxExplosionNewLoadCase.ControlState != EControlState.CORRECT || rexEditBoxExplosionNewLoadCase.Text == "")
		{
			rexEditBoxExplosionNewLoadCase.Text = data.ExplosionNewLoadCaseName;
		}
		else
		{
			data.ExplosionNewLoadCaseName = rexEditBoxExplosionNewLoadCase.Text;
		}
	}

	private void rexEditBoxNewLoadCase_Leave(object sender, EventArgs e)
	{
		SetDataNewLoadCaseName();
	}

	/// <summary>
	/// Keystroke handler for the name; invalid text only gets the error color, while valid text is
	/// stored at once, including empty text, which SetDataNewLoadCaseName later reverts on leave.
	/// </summary>
	private void rexEditBoxExplosionNewLoadCase_TextChanged(object sender, EventArgs e)
	{
		Data data = ((Extension)base.ThisExtension).Data;
		if (rexEditBoxExplosionNewLoadCase.ControlState != EControlState.CORRECT)
		{
			rexEditBoxExplosionNewLoadCase.BackColor = rexEditBoxExplosionNewLoadCase.ColorBackgroundError;
		}
		else
		{
			data.ExplosionNewLoadCaseName = rexEditBoxExplosionNewLoadCase.Text;
		}
	}

	/// <summary>
	/// Keeps Data's flag in step with the check box; ControlAvOnV itself reads the check box, not
	/// this flag.
	/// </summary>
	private void checkBoxAvSuV_CheckedChanged(object sender, EventArgs e)
	{
		Data data = ((Extension)base.ThisExtension).Data;
		if (checkBoxAvSuV.Checked)
		{
			data.ExplosionCheckAvV = true;
		}
		else
		{
			data.ExplosionCheckAvV = false;
		}
	}

	/// <summary>
	/// Writes an HTML report with the case name as a centered heading and the inputs and Pd quoted
	/// from the box texts, so values appear as they are displayed rather than as stored base
	/// values.
	/// </summary>
	private void AddCalculationNotes()
	{
		IXHTMLDocument document = base.ThisExtension.ROHTMLDocument();
		document.NumberedHeaders = true;
		IXHTMLElement body = document.Body;
		body.AddHeader(1, ((Extension)base.ThisExtension).Data.ExplosionNewLoadCaseName).AddAttribute("align", "center");
		body.AddLineBreak();
		IXHTMLElement blockquote = body.AddBlockquote("");
		blockquote.AddLine(Texts.PanelSelection + rexEditBoxExplosionSelection.Text + "\n");
		blockquote.AddLine(Texts.StaticForce + rexEditBoxExplosionNewLoadCase.Text + "\n");
		blockquote.AddLine("Av = " + rexEditBoxAv.Text + "\n");
		blockquote.AddLine("V = " + rexEditBoxV.Text + "\n");
		blockquote.AddLine("Pv = " + rexEditBoxPv.Text + "\n");
		blockquote.AddLine("Pd = " + rexEditBoxPd.Text + "\n");
		// The file goes to the user location and is named after the extension, so every load
		// writes to the same path.
		string fileName = base.ThisExtension.GetREXEnvironment().GetUserLocation() + "\\" + base.ThisApplication.Context2.Extension.Name + ".mht";
		document.SaveAsSingleFile(fileName);
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Builds the layout; the Pd, PdA and PdB boxes get no event handlers because
	/// UpdatePressureValues writes them, and checkBoxAvSuV starts ticked, so the Av/V ratio check
	/// is active by default.
	/// </summary>
	private void InitializeComponent()
	{
		ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(SubExplosion));
		groupBoxPressure = new GroupBox();
		buttonLoad = new Button();
		rexEditBoxPd = new REXEditBox();
		rexEditBoxPdCaseB = new REXEditBox();
		rexEditBoxPdCaseA = new REXEditBox();
		rexEditBoxPv = new REXEditBox();
		groupBoxEnvParameters = new GroupBox();
		rexEditBoxV = new REXEditBox();
		rexEditBoxAv = new REXEditBox();
		checkBoxAvSuV = new CheckBox();
		label10 = new Label();
		labelArea = new Label();
		labelPd = new Label();
		labelPdb = new Label();
		labelPda = new Label();
		labelPv = new Label();
		groupBoxTimeHistory = new GroupBox();
		pictureBoxTimeHistory = new PictureBox();
		groupBoxTImeHistoryParameters = new GroupBox();
		rexEditBoxT4T5 = new REXEditBox();
		rexEditBoxT3T4 = new REXEditBox();
		rexEditBoxT2T3 = new REXEditBox();
		rexEditBoxP2 = new REXEditBox();
		rexEditBoxT1T2 = new REXEditBox();
		labelT5 = new Label();
		labelT4 = new Label();
		labelT3 = new Label();
		labelP2 = new Label();
		labelT2 = new Label();
		checkBoxTimeHistory = new CheckBox();
		groupBoxLoadCase = new GroupBox();
		rexEditBoxExplosionNewLoadCase = new REXEditBox();
		labelNewLoadCase = new Label();
		rexEditBoxExplosionSelection = new REXEditBox();
		label7 = new Label();
		groupBoxSelection = new GroupBox();
		groupBoxPressure.SuspendLayout();
		groupBoxEnvParameters.SuspendLayout();
		groupBoxTimeHistory.SuspendLayout();
		((ISupportInitialize)pictureBoxTimeHistory).BeginInit();
		groupBoxTImeHistoryParameters.SuspendLayout();
		groupBoxLoadCase.SuspendLayout();
		groupBoxSelection.SuspendLayout();
		SuspendLayout();
		groupBoxPressure.Controls.Add(buttonLoad);
		groupBoxPressure.Controls.Add(rexEditBoxPd);
		groupBoxPressure.Controls.Add(rexEditBoxPdCaseB);
		groupBoxPressure.Controls.Add(rexEditBoxPdCaseA);
		groupBoxPressure.Controls.Add(rexEditBoxPv);
		groupBoxPressure.Controls.Add(groupBoxEnvParameters);
		groupBoxPressure.Controls.Add(labelPd);
		groupBoxPressure.Controls.Add(labelPdb);
		groupBoxPressure.Controls.Add(labelPda);
		groupBoxPressure.Controls.Add(labelPv);
		componentResourceManager.ApplyResources(groupBoxPressure, "groupBoxPressure");
		groupBoxPressure.Name = "groupBoxPressure";
		groupBoxPressure.TabStop = false;
		componentResourceManager.ApplyResources(buttonLoad, "buttonLoad");
		buttonLoad.Name = "buttonLoad";
		buttonLoad.UseVisualStyleBackColor = true;
		buttonLoad.Click += new EventHandler(buttonLoad_Click);
		rexEditBoxPd.BackColor = SystemColors.Window;
		rexEditBoxPd.ColorBackgroundDisabled = Color.LightGray;
		rexEditBoxPd.ColorBackgroundNeutral = SystemColors.Window;
		rexEditBoxPd.ColorBackgroundStandard = Color.LightGray;
		rexEditBoxPd.Complex = false;
		rexEditBoxPd.ComplexSpaceSeparator = false;
		rexEditBoxPd.ComplexUnitOnEnd = false;
		rexEditBoxPd.CorrectValue = "";
		rexEditBoxPd.DataType = EControlType.BASE;
		componentResourceManager.ApplyResources(rexEditBoxPd, "rexEditBoxPd");
		rexEditBoxPd.Epsilon = 0.0;
		rexEditBoxPd.InvalidCharacters = "";
		rexEditBoxPd.MaxTokens = 0;
		rexEditBoxPd.MinTokens = 0;
		rexEditBoxPd.Name = "rexEditBoxPd";
		rexEditBoxPd.OnDisableAction = EOnDisable.EMPTY_TEXT;
		rexEditBoxPd.OriginalTextOnEnter = false;
		rexEditBoxPd.RangeMax = 0.0;
		rexEditBoxPd.RangeMin = 0.0;
		rexEditBoxPd.RememberCorrect = false;
		rexEditBoxPd.RoundingFractional = EFractialRound.DISABLED;
		rexEditBoxPd.RoundingIncrement = 1E-08;
		rexEditBoxPd.Separator = ".";
		rexEditBoxPdCaseB.BackColor = SystemColors.Window;
		rexEditBoxPdCaseB.ColorBackgroundDisabled = Color.LightGray;
		rexEditBoxPdCaseB.ColorBackgroundNeutral = SystemColors.Window;
		rexEditBoxPdCaseB.ColorBackgroundStandard = Color.LightGray;
		rexEditBoxPdCaseB.Complex = false;
		rexEditBoxPdCaseB.ComplexSpaceSeparator = false;
		rexEditBoxPdCaseB.ComplexUnitOnEnd = false;
		rexEditBoxPdCaseB.CorrectValue = "";
		rexEditBoxPdCaseB.DataType = EControlType.BASE;
		componentResourceManager.ApplyResources(rexEditBoxPdCaseB, "rexEditBoxPdCaseB");
		rexEditBoxPdCaseB.Epsilon = 0.0;
		rexEditBoxPdCaseB.InvalidCharacters = "";
		rexEditBoxPdCaseB.MaxTokens = 0;
		rexEditBoxPdCaseB.MinTokens = 0;
		rexEditBoxPdCaseB.Name = "rexEditBoxPdCaseB";
		rexEditBoxPdCaseB.OnDisableAction = EOnDisable.EMPTY_TEXT;
		rexEditBoxPdCaseB.OriginalTextOnEnter = false;
		rexEditBoxPdCaseB.RangeMax = 0.0;
		rexEditBoxPdCaseB.RangeMin = 0.0;
		rexEditBoxPdCaseB.RememberCorrect = false;
		rexEditBoxPdCaseB.RoundingFractional = EFractialRound.DISABLED;
		rexEditBoxPdCaseB.RoundingIncrement = 1E-08;
		rexEditBoxPdCaseB.Separator = ".";
		rexEditBoxPdCaseA.BackColor = SystemColors.Window;
		rexEditBoxPdCaseA.ColorBackgroundDisabled = Color.LightGray;
		rexEditBoxPdCaseA.ColorBackgroundNeutral = SystemColors.Window;
		rexEditBoxPdCaseA.ColorBackgroundStandard = Color.LightGray;
		rexEditBoxPdCaseA.Complex = false;
		rexEditBoxPdCaseA.ComplexSpaceSeparator = false;
		rexEditBoxPdCaseA.ComplexUnitOnEnd = false;
		rexEditBoxPdCaseA.CorrectValue = "";
		rexEditBoxPdCaseA.DataType = EControlType.BASE;
		componentResourceManager.ApplyResources(rexEditBoxPdCaseA, "rexEditBoxPdCaseA");
		rexEditBoxPdCaseA.Epsilon = 0.0;
		rexEditBoxPdCaseA.InvalidCharacters = "";
		rexEditBoxPdCaseA.MaxTokens = 0;
		rexEditBoxPdCaseA.MinTokens = 0;
		rexEditBoxPdCaseA.Name = "rexEditBoxPdCaseA";
		rexEditBoxPdCaseA.OnDisableAction = EOnDisable.EMPTY_TEXT;
		rexEditBoxPdCaseA.OriginalTextOnEnter = false;
		rexEditBoxPdCaseA.RangeMax = 0.0;
		rexEditBoxPdCaseA.RangeMin = 0.0;
		rexEditBoxPdCaseA.RememberCorrect = false;
		rexEditBoxPdCaseA.RoundingFractional = EFractialRound.DISABLED;
		rexEditBoxPdCaseA.RoundingIncrement = 1E-08;
		rexEditBoxPdCaseA.Separator = ".";
		rexEditBoxPv.BackColor = SystemColors.Window;
		rexEditBoxPv.ColorBackgroundDisabled = Color.LightGray;
		rexEditBoxPv.ColorBackgroundNeutral = SystemColors.Window;
		rexEditBoxPv.ColorBackgroundStandard = Color.LightGray;
		rexEditBoxPv.Complex = false;
		rexEditBoxPv.ComplexSpaceSeparator = false;
		rexEditBoxPv.ComplexUnitOnEnd = false;
		rexEditBoxPv.CorrectValue = "";
		rexEditBoxPv.DataType = EControlType.BASE;
		rexEditBoxPv.Epsilon = 0.0;
		rexEditBoxPv.InvalidCharacters = "";
		componentResourceManager.ApplyResources(rexEditBoxPv, "rexEditBoxPv");
		rexEditBoxPv.MaxTokens = 0;
		rexEditBoxPv.MinTokens = 0;
		rexEditBoxPv.Name = "rexEditBoxPv";
		rexEditBoxPv.OnDisableAction = EOnDisable.EMPTY_TEXT;
		rexEditBoxPv.OriginalTextOnEnter = false;
		rexEditBoxPv.RangeMax = 0.0;
		rexEditBoxPv.RangeMin = 0.0;
		rexEditBoxPv.RememberCorrect = false;
		rexEditBoxPv.RoundingFractional = EFractialRound.DISABLED;
		rexEditBoxPv.RoundingIncrement = 1E-08;
		rexEditBoxPv.Separator = ".";
		rexEditBoxPv.TextChanged += new EventHandler(rexEditBoxPv_TextChanged);
		rexEditBoxPv.Leave += new EventHandler(rexEditBoxPv_Leave);
		groupBoxEnvParameters.Controls.Add(rexEditBoxV);
		groupBoxEnvParameters.Controls.Add(rexEditBoxAv);
		groupBoxEnvParameters.Controls.Add(checkBoxAvSuV);
		groupBoxEnvParameters.Controls.Add(label10);
		groupBoxEnvParameters.Controls.Add(labelArea);
		componentResourceManager.ApplyResources(groupBoxEnvParameters, "groupBoxEnvParameters");
		groupBoxEnvParameters.Name = "groupBoxEnvParameters";
		groupBoxEnvParameters.TabStop = false;
		rexEditBoxV.BackColor = SystemColors.Window;
		rexEditBoxV.ColorBackgroundDisabled = Color.LightGray;
		rexEditBoxV.ColorBackgroundNeutral = SystemColors.Window;
		rexEditBoxV.ColorBackgroundStandard = Color.LightGray;
		rexEditBoxV.Complex = false;
		rexEditBoxV.ComplexSpaceSeparator = false;
		rexEditBoxV.ComplexUnitOnEnd = false;
		rexEditBoxV.CorrectValue = "";
		rexEditBoxV.DataType = EControlType.BASE;
		rexEditBoxV.Epsilon = 0.0;
		rexEditBoxV.InvalidCharacters = "";
		componentResourceManager.ApplyResources(rexEditBoxV, "rexEditBoxV");
		rexEditBoxV.MaxTokens = 0;
		rexEditBoxV.MinTokens = 0;
		rexEditBoxV.Name = "rexEditBoxV";
		rexEditBoxV.OnDisableAction = EOnDisable.EMPTY_TEXT;
		rexEditBoxV.OriginalTextOnEnter = false;
		rexEditBoxV.RangeMax = 0.0;
		rexEditBoxV.RangeMin = 0.0;
		rexEditBoxV.RememberCorrect = false;
		rexEditBoxV.RoundingFractional = EFractialRound.DISABLED;
		rexEditBoxV.RoundingIncrement = 1E-08;
		rexEditBoxV.Separator = ".";
		rexEditBoxV.TextChanged += new EventHandler(rexEditBoxV_TextChanged);
		rexEditBoxV.Leave += new EventHandler(rexEditBoxV_Leave);
		rexEditBoxAv.BackColor = SystemColors.Window;
		rexEditBoxAv.ColorBackgroundDisabled = Color.LightGray;
		rexEditBoxAv.ColorBackgroundNeutral = SystemColors.Window;
		rexEditBoxAv.ColorBackgroundStandard = Color.LightGray;
		rexEditBoxAv.Complex = false;
		rexEditBoxAv.ComplexSpaceSeparator = false;
		rexEditBoxAv.ComplexUnitOnEnd = false;
		rexEditBoxAv.CorrectValue = "";
		rexEditBoxAv.DataType = EControlType.BASE;
		rexEditBoxAv.Epsilon = 0.0;
		rexEditBoxAv.InvalidCharacters = "";
		componentResourceManager.ApplyResources(rexEditBoxAv, "rexEditBoxAv");
		rexEditBoxAv.MaxTokens = 0;
		rexEditBoxAv.MinTokens = 0;
		rexEditBoxAv.Name = "rexEditBoxAv";
		rexEditBoxAv.OnDisableAction = EOnDisable.EMPTY_TEXT;
		rexEditBoxAv.OriginalTextOnEnter = false;
		rexEditBoxAv.RangeMax = 0.0;
		rexEditBoxAv.RangeMin = 0.0;
		rexEditBoxAv.RememberCorrect = false;
		rexEditBoxAv.RoundingFractional = EFractialRound.DISABLED;
		rexEditBoxAv.RoundingIncrement = 1E-08;
		rexEditBoxAv.Separator = ".";
		rexEditBoxAv.TextChanged += new EventHandler(rexEditBoxAv_TextChanged);
		rexEditBoxAv.Leave += new EventHandler(rexEditBoxAv_Leave);
		componentResourceManager.ApplyResources(checkBoxAvSuV, "checkBoxAvSuV");
		checkBoxAvSuV.Checked = true;
		checkBoxAvSuV.CheckState = CheckState.Checked;
		checkBoxAvSuV.Name = "checkBoxAvSuV";
		checkBoxAvSuV.UseVisualStyleBackColor = true;
		checkBoxAvSuV.CheckedChanged += new EventHandler(checkBoxAvSuV_CheckedChanged);
		componentResourceManager.ApplyResources(label10, "label10");
		label10.Name = "label10";
		componentResourceManager.ApplyResources(labelArea, "labelArea");
		labelArea.Name = "labelArea";
		componentResourceManager.ApplyResources(labelPd, "labelPd");
		labelPd.Name = "labelPd";
		componentResourceManager.ApplyResources(labelPdb, "labelPdb");
		labelPdb.Name = "labelPdb";
		componentResourceManager.ApplyResources(labelPda, "labelPda");
		labelPda.Name = "labelPda";
		componentResourceManager.ApplyResources(labelPv, "labelPv");
		labelPv.Name = "labelPv";
		groupBoxTimeHistory.Controls.Add(pictureBoxTimeHistory);
		groupBoxTimeHistory.Controls.Add(groupBoxTImeHistoryParameters);
		groupBoxTimeHistory.Controls.Add(checkBoxTimeHistory);
		componentResourceManager.ApplyResources(groupBoxTimeHistory, "groupBoxTimeHistory");
		groupBoxTimeHistory.Name = "groupBoxTimeHistory";
		groupBoxTimeHistory.TabStop = false;
		componentResourceManager.ApplyResources(pictureBoxTimeHistory, "pictureBoxTimeHistory");
		pictureBoxTimeHistory.InitialImage = null;
		pictureBoxTimeHistory.Name = "pictureBoxTimeHistory";
		pictureBoxTimeHistory.TabStop = false;
		groupBoxTImeHistoryParameters.Controls.Add(rexEditBoxT4T5);
		groupBoxTImeHistoryParameters.Controls.Add(rexEditBoxT3T4);
		groupBoxTImeHistoryParameters.Controls.Add(rexEditBoxT2T3);
		groupBoxTImeHistoryParameters.Controls.Add(rexEditBoxP2);
		groupBoxTImeHistoryParameters.Controls.Add(rexEditBoxT1T2);
		groupBoxTImeHistoryParameters.Controls.Add(labelT5);
		groupBoxTImeHistoryParameters.Controls.Add(labelT4);
		groupBoxTImeHistoryParameters.Controls.Add(labelT3);
		groupBoxTImeHistoryParameters.Controls.Add(labelP2);
		groupBoxTImeHistoryParameters.Controls.Add(labelT2);
		componentResourceManager.ApplyResources(groupBoxTImeHistoryParameters, "groupBoxTImeHistoryParameters");
		groupBoxTImeHistoryParameters.Name = "groupBoxTImeHistoryParameters";
		groupBoxTImeHistoryParameters.TabStop = false;
		rexEditBoxT4T5.BackColor = SystemColors.Window;
		rexEditBoxT4T5.ColorBackgroundDisabled = Color.LightGray;
		rexEditBoxT4T5.ColorBackgroundNeutral = SystemColors.Window;
		rexEditBoxT4T5.ColorBackgroundStandard = Color.LightGray;
		rexEditBoxT4T5.Complex = false;
		rexEditBoxT4T5.ComplexSpaceSeparator = false;
		rexEditBoxT4T5.ComplexUnitOnEnd = false;
		rexEditBoxT4T5.CorrectValue = "";
		rexEditBoxT4T5.DataType = EControlType.BASE;
		componentResourceManager.ApplyResources(rexEditBoxT4T5, "rexEditBoxT4T5");
		rexEditBoxT4T5.Epsilon = 0.0;
		rexEditBoxT4T5.InvalidCharacters = "";
		rexEditBoxT4T5.MaxTokens = 0;
		rexEditBoxT4T5.MinTokens = 0;
		rexEditBoxT4T5.Name = "rexEditBoxT4T5";
		rexEditBoxT4T5.OnDisableAction = EOnDisable.EMPTY_TEXT;
		rexEditBoxT4T5.OriginalTextOnEnter = false;
		rexEditBoxT4T5.RangeMax = 0.0;
		rexEditBoxT4T5.RangeMin = 0.0;
		rexEditBoxT4T5.RememberCorrect = false;
		rexEditBoxT4T5.RoundingFractional = EFractialRound.DISABLED;
		rexEditBoxT4T5.RoundingIncrement = 1E-08;
		rexEditBoxT4T5.Separator = ".";
		rexEditBoxT4T5.TextChanged += new EventHandler(rexEditBoxT4T5_TextChanged);
		rexEditBoxT4T5.Leave += new EventHandler(rexEditBoxT4T5_Leave);
		rexEditBoxT3T4.BackColor = SystemColors.Window;
		rexEditBoxT3T4.ColorBackgroundDisabled = Color.LightGray;
		rexEditBoxT3T4.ColorBackgroundNeutral = SystemColors.Window;
		rexEditBoxT3T4.ColorBackgroundStandard = Color.LightGray;
		rexEditBoxT3T4.Complex = false;
		rexEditBoxT3T4.ComplexSpaceSeparator = false;
		rexEditBoxT3T4.ComplexUnitOnEnd = false;
		rexEditBoxT3T4.CorrectValue = "";
		rexEditBoxT3T4.DataType = EControlType.BASE;
		componentResourceManager.ApplyResources(rexEditBoxT3T4, "rexEditBoxT3T4");
		rexEditBoxT3T4.Epsilon = 0.0;
		rexEditBoxT3T4.InvalidCharacters = "";
		rexEditBoxT3T4.MaxTokens = 0;
		rexEditBoxT3T4.MinTokens = 0;
		rexEditBoxT3T4.Name = "rexEditBoxT3T4";
		rexEditBoxT3T4.OnDisableAction = EOnDisable.EMPTY_TEXT;
		rexEditBoxT3T4.OriginalTextOnEnter = false;
		rexEditBoxT3T4.RangeMax = 0.0;
		rexEditBoxT3T4.RangeMin = 0.0;
		rexEditBoxT3T4.RememberCorrect = false;
		rexEditBoxT3T4.RoundingFractional = EFractialRound.DISABLED;
		rexEditBoxT3T4.RoundingIncrement = 1E-08;
		rexEditBoxT3T4.Separator = ".";
		rexEditBoxT3T4.TextChanged += new EventHandler(rexEditBoxT3T4_TextChanged);
		rexEditBoxT3T4.Leave += new EventHandler(rexEditBoxT3T4_Leave);
		rexEditBoxT2T3.BackColor = SystemColors.Window;
		rexEditBoxT2T3.ColorBackgroundDisabled = Color.LightGray;
		rexEditBoxT2T3.ColorBackgroundNeutral = SystemColors.Window;
		rexEditBoxT2T3.ColorBackgroundStandard = Color.LightGray;
		rexEditBoxT2T3.Complex = false;
		rexEditBoxT2T3.ComplexSpaceSeparator = false;
		rexEditBoxT2T3.ComplexUnitOnEnd = false;
		rexEditBoxT2T3.CorrectValue = "";
		rexEditBoxT2T3.DataType = EControlType.BASE;
		componentResourceManager.ApplyResources(rexEditBoxT2T3, "rexEditBoxT2T3");
		rexEditBoxT2T3.Epsilon = 0.0;
		rexEditBoxT2T3.InvalidCharacters = "";
		rexEditBoxT2T3.MaxTokens = 0;
		rexEditBoxT2T3.MinTokens = 0;
		rexEditBoxT2T3.Name = "rexEditBoxT2T3";
		rexEditBoxT2T3.OnDisableAction = EOnDisable.EMPTY_TEXT;
		rexEditBoxT2T3.OriginalTextOnEnter = false;
		rexEditBoxT2T3.RangeMax = 0.0;
		rexEditBoxT2T3.RangeMin = 0.0;
		rexEditBoxT2T3.RememberCorrect = false;
		rexEditBoxT2T3.RoundingFractional = EFractialRound.DISABLED;
		rexEditBoxT2T3.RoundingIncrement = 1E-08;
		rexEditBoxT2T3.Separator = ".";
		rexEditBoxT2T3.TextChanged += new EventHandler(rexEditBoxT2T3_TextChanged);
		rexEditBoxT2T3.Leave += new EventHandler(rexEditBoxT2T3_Leave);
		rexEditBoxP2.BackColor = SystemColors.Window;
		rexEditBoxP2.ColorBackgroundDisabled = Color.LightGray;
		rexEditBoxP2.ColorBackgroundNeutral = SystemColors.Window;
		rexEditBoxP2.ColorBackgroundStandard = Color.LightGray;
		rexEditBoxP2.Complex = false;
		rexEditBoxP2.ComplexSpaceSeparator = false;
		rexEditBoxP2.ComplexUnitOnEnd = false;
		rexEditBoxP2.CorrectValue = "";
		rexEditBoxP2.DataType = EControlType.BASE;
		componentResourceManager.ApplyResources(rexEditBoxP2, "rexEditBoxP2");
		rexEditBoxP2.Epsilon = 0.0;
		rexEditBoxP2.InvalidCharacters = "";
		rexEditBoxP2.MaxTokens = 0;
		rexEditBoxP2.MinTokens = 0;
		rexEditBoxP2.Name = "rexEditBoxP2";
		rexEditBoxP2.OnDisableAction = EOnDisable.EMPTY_TEXT;
		rexEditBoxP2.OriginalTextOnEnter = false;
		rexEditBoxP2.RangeMax = 0.0;
		rexEditBoxP2.RangeMin = 0.0;
		rexEditBoxP2.RememberCorrect = false;
		rexEditBoxP2.RoundingFractional = EFractialRound.DISABLED;
		rexEditBoxP2.RoundingIncrement = 1E-08;
		rexEditBoxP2.Separator = ".";
		rexEditBoxP2.TextChanged += new EventHandler(rexEditBoxP2_TextChanged);
		rexEditBoxP2.Leave += new EventHandler(rexEditBoxP2_Leave);
		rexEditBoxT1T2.BackColor = SystemColors.Window;
		rexEditBoxT1T2.ColorBackgroundDisabled = Color.LightGray;
		rexEditBoxT1T2.ColorBackgroundNeutral = SystemColors.Window;
		rexEditBoxT1T2.ColorBackgroundStandard = Color.LightGray;
		rexEditBoxT1T2.Complex = false;
		rexEditBoxT1T2.ComplexSpaceSeparator = false;
		rexEditBoxT1T2.ComplexUnitOnEnd = false;
		rexEditBoxT1T2.CorrectValue = "";
		rexEditBoxT1T2.DataType = EControlType.BASE;
		componentResourceManager.ApplyResources(rexEditBoxT1T2, "rexEditBoxT1T2");
		rexEditBoxT1T2.Epsilon = 0.0;
		rexEditBoxT1T2.InvalidCharacters = "";
		rexEditBoxT1T2.MaxTokens = 0;
		rexEditBoxT1T2.MinTokens = 0;
		rexEditBoxT1T2.Name = "rexEditBoxT1T2";
		rexEditBoxT1T2.OnDisableAction = EOnDisable.EMPTY_TEXT;
		rexEditBoxT1T2.OriginalTextOnEnter = false;
		rexEditBoxT1T2.RangeMax = 0.0;
		rexEditBoxT1T2.RangeMin = 0.0;
		rexEditBoxT1T2.RememberCorrect = false;
		rexEditBoxT1T2.RoundingFractional = EFractialRound.DISABLED;
		rexEditBoxT1T2.RoundingIncrement = 1E-08;
		rexEditBoxT1T2.Separator = ".";
		rexEditBoxT1T2.TextChanged += new EventHandler(rexEditBoxT1T2_TextChanged);
		rexEditBoxT1T2.Leave += new EventHandler(rexEditBoxT1T2_Leave);
		componentResourceManager.ApplyResources(labelT5, "labelT5");
		labelT5.Name = "labelT5";
		componentResourceManager.ApplyResources(labelT4, "labelT4");
		labelT4.Name = "labelT4";
		componentResourceManager.ApplyResources(labelT3, "labelT3");
		labelT3.Name = "labelT3";
		componentResourceManager.ApplyResources(labelP2, "labelP2");
		labelP2.Name = "labelP2";
		componentResourceManager.ApplyResources(labelT2, "labelT2");
		labelT2.Name = "labelT2";
		componentResourceManager.ApplyResources(checkBoxTimeHistory, "checkBoxTimeHistory");
		checkBoxTimeHistory.Name = "checkBoxTimeHistory";
		checkBoxTimeHistory.UseVisualStyleBackColor = true;
		checkBoxTimeHistory.CheckedChanged += new EventHandler(checkBoxTimeHistory_CheckedChanged);
		groupBoxLoadCase.Controls.Add(rexEditBoxExplosionNewLoadCase);
		groupBoxLoadCase.Controls.Add(labelNewLoadCase);
		componentResourceManager.ApplyResources(groupBoxLoadCase, "groupBoxLoadCase");
		groupBoxLoadCase.Name = "groupBoxLoadCase";
		groupBoxLoadCase.TabStop = false;
		rexEditBoxExplosionNewLoadCase.BackColor = SystemColors.Window;
		rexEditBoxExplosionNewLoadCase.ColorBackgroundDisabled = Color.LightGray;
		rexEditBoxExplosionNewLoadCase.ColorBackgroundNeutral = SystemColors.Window;
		rexEditBoxExplosionNewLoadCase.ColorBackgroundStandard = Color.LightGray;
		rexEditBoxExplosionNewLoadCase.Complex = false;
		rexEditBoxExplosionNewLoadCase.ComplexSpaceSeparator = false;
		rexEditBoxExplosionNewLoadCase.ComplexUnitOnEnd = false;
		rexEditBoxExplosionNewLoadCase.CorrectValue = "";
		rexEditBoxExplosionNewLoadCase.DataType = EControlType.BASE;
		rexEditBoxExplosionNewLoadCase.Epsilon = 0.0;
		rexEditBoxExplosionNewLoadCase.InvalidCharacters = "";
		componentResourceManager.ApplyResources(rexEditBoxExplosionNewLoadCase, "rexEditBoxExplosionNewLoadCase");
		rexEditBoxExplosionNewLoadCase.MaxTokens = 0;
		rexEditBoxExplosionNewLoadCase.MinTokens = 0;
		rexEditBoxExplosionNewLoadCase.Name = "rexEditBoxExplosionNewLoadCase";
		rexEditBoxExplosionNewLoadCase.OnDisableAction = EOnDisable.EMPTY_TEXT;
		rexEditBoxExplosionNewLoadCase.OriginalTextOnEnter = false;
		rexEditBoxExplosionNewLoadCase.RangeMax = 0.0;
		rexEditBoxExplosionNewLoadCase.RangeMin = 0.0;
		rexEditBoxExplosionNewLoadCase.RememberCorrect = false;
		rexEditBoxExplosionNewLoadCase.RoundingFractional = EFractialRound.DISABLED;
		rexEditBoxExplosionNewLoadCase.RoundingIncrement = 1E-08;
		rexEditBoxExplosionNewLoadCase.Separator = ".";
		rexEditBoxExplosionNewLoadCase.TextChanged += new EventHandler(rexEditBoxExplosionNewLoadCase_TextChanged);
		rexEditBoxExplosionNewLoadCase.Leave += new EventHandler(rexEditBoxNewLoadCase_Leave);
		componentResourceManager.ApplyResources(labelNewLoadCase, "labelNewLoadCase");
		labelNewLoadCase.Name = "labelNewLoadCase";
		rexEditBoxExplosionSelection.BackColor = SystemColors.Window;
		rexEditBoxExplosionSelection.ColorBackgroundDisabled = Color.LightGray;
		rexEditBoxExplosionSelection.ColorBackgroundNeutral = SystemColors.Window;
		rexEditBoxExplosionSelection.ColorBackgroundStandard = Color.LightGray;
		rexEditBoxExplosionSelection.Complex = false;
		rexEditBoxExplosionSelection.ComplexSpaceSeparator = false;
		rexEditBoxExplosionSelection.ComplexUnitOnEnd = false;
		rexEditBoxExplosionSelection.CorrectValue = "";
		rexEditBoxExplosionSelection.DataType = EControlType.BASE;
		rexEditBoxExplosionSelection.Epsilon = 0.0;
		rexEditBoxExplosionSelection.InvalidCharacters = "";
		componentResourceManager.ApplyResources(rexEditBoxExplosionSelection, "rexEditBoxExplosionSelection");
		rexEditBoxExplosionSelection.MaxTokens = 0;
		rexEditBoxExplosionSelection.MinTokens = 0;
		rexEditBoxExplosionSelection.Name = "rexEditBoxExplosionSelection";
		rexEditBoxExplosionSelection.OnDisableAction = EOnDisable.EMPTY_TEXT;
		rexEditBoxExplosionSelection.OriginalTextOnEnter = false;
		rexEditBoxExplosionSelection.RangeMax = 0.0;
		rexEditBoxExplosionSelection.RangeMin = 0.0;
		rexEditBoxExplosionSelection.RememberCorrect = false;
		rexEditBoxExplosionSelection.RoundingFractional = EFractialRound.DISABLED;
		rexEditBoxExplosionSelection.RoundingIncrement = 1E-08;
		rexEditBoxExplosionSelection.Separator = ".";
		rexEditBoxExplosionSelection.TextChanged += new EventHandler(rexEditBoxSelection_TextChanged);
		rexEditBoxExplosionSelection.Leave += new EventHandler(rexEditBoxExplosionSelection_Leave);
		componentResourceManager.ApplyResources(label7, "label7");
		label7.Name = "label7";
		groupBoxSelection.Controls.Add(label7);
		groupBoxSelection.Controls.Add(rexEditBoxExplosionSelection);
		componentResourceManager.ApplyResources(groupBoxSelection, "groupBoxSelection");
		groupBoxSelection.Name = "groupBoxSelection";
		groupBoxSelection.TabStop = false;
		componentResourceManager.ApplyResources(this, "$this");
		base.AutoScaleMode = AutoScaleMode.Font;
		Controls.Add(groupBoxLoadCase);
		Controls.Add(groupBoxTimeHistory);
		Controls.Add(groupBoxPressure);
		Controls.Add(groupBoxSelection);
		Name = "SubExplosion";
		groupBoxPressure.ResumeLayout(false);
		groupBoxPressure.PerformLayout();
		groupBoxEnvParameters.ResumeLayout(false);
		groupBoxEnvParameters.PerformLayout();
		groupBoxTimeHistory.ResumeLayout(false);
		groupBoxTimeHistory.PerformLayout();
		((ISupportInitialize)pictureBoxTimeHistory).EndInit();
		groupBoxTImeHistoryParameters.ResumeLayout(false);
		groupBoxTImeHistoryParameters.PerformLayout();
		groupBoxLoadCase.ResumeLayout(false);
		groupBoxLoadCase.PerformLayout();
		groupBoxSelection.ResumeLayout(false);
		groupBoxSelection.PerformLayout();
		ResumeLayout(false);
	}
}
