/*
 * Collects the inputs for a load applied to one panel of the Robot model: a panel selection, a
 * load direction, a contour size and rotation, a mass, a centre and a case name. From these it
 * derives a force, the contour area and the pressure components, then adds them to the model as a
 * new load case. All values live in the extension's shared Data object. TextChanged handlers store
 * valid entries in it and recompute the derived values. Leave handlers revalidate each box and
 * either commit it or roll it back, and SetDialog copies Data back into every box. The
 * single-panel selection parsed by CheckSelection is kept in a field, and its validity gates the
 * normal-direction option and both action buttons.
 */
using System;
using REX.Controls.Common;
using RobotOM;
using REX.NTC2008ExceptionalLoad.Main;
using REX.NTC2008ExceptionalLoad.Main.Geometry;
using REX.NTC2008ExceptionalLoad.Main.Algebra;
namespace REX.NTC2008ExceptionalLoad.Resources.Dialogs
{


    /// <summary>
    /// Control hosted by the REX extension framework. Each edit box is registered by name with the
    /// extension's DFM under a unit type. It is then read and written through the DFM, either as a
    /// base value (GetDataBase/SetDataBase) or as text (GetDataText/SetDataText).
    /// </summary>
    public class SubHelicopter : REX.Common.REXExtensionControl
    {
        /// <summary>
        /// Robot application taken from the host in the constructor; it is used to create cases,
        /// build selections and read model objects.
        /// </summary>
        RobotApplication robotAppl;
        /// <summary>
        /// Panel selection left by the last CheckSelection call. It is reset to null at the start
        /// of each call and only refers to a usable single panel while selectionIsCorrect is true.
        /// </summary>
        IRobotSelection selection;
        /// <summary>
        /// True when the selection text last checked named exactly one panel.
        /// UpdateVectorsDirection and UpdateButtonsState refresh it, and it gates the
        /// normal-direction option, the view button and the add-load button.
        /// </summary>
        bool selectionIsCorrect;
        /// <summary>
        /// Helper built around the same Robot application; it creates the preview view and fills
        /// the new load case.
        /// </summary>
        HelicopterLoad helicopterLoad;
        /// <summary>
        /// Wraps UpdateButtonsState so code holding this control can refresh the two buttons
        /// through the delegate.
        /// </summary>
        public DelegateUpdateButton delegateUpdateButtonState;

        
        /// <summary>
        /// The same object as base.ThisExtension, cast to this program's Extension type.
        /// </summary>
        internal Extension ThisMainExtension
        {
            get { return (Extension)base.ThisExtension; }
        }

        
        /// <summary>
        /// Builds the controls, then the button-state delegate and the HelicopterLoad helper around
        /// the host's Robot application. It then registers every box, the two text validators and
        /// the numeric ranges with the DFM.
        /// </summary>
        public SubHelicopter(REX.Common.REXExtension Ext) : base(Ext)
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
            delegateUpdateButtonState = new DelegateUpdateButton(UpdateButtonsState);
            robotAppl = (RobotApplication)base.ThisApplication.ThisExtension.Robot.RobotApplication;
            helicopterLoad = new HelicopterLoad(robotAppl);
            // Each box is registered under a field name and a unit type. Every later DFM call in
            // this class addresses the box only by this string, so the names must match exactly.
            // Direction components use the SLOPE type; the case name and the selection are plain
            // TEXT.
            base.ThisExtension.DFM.AddUnitObject(this.rexEditBoxDirectionX, "DirectionX", Autodesk.REX.Framework.EUnitType.SLOPE, 1);
            base.ThisExtension.DFM.AddUnitObject(this.rexEditBoxDirectionY, "DirectionY", Autodesk.REX.Framework.EUnitType.SLOPE, 1);
            base.ThisExtension.DFM.AddUnitObject(this.rexEditBoxDirectionZ, "DirectionZ", Autodesk.REX.Framework.EUnitType.SLOPE, 1);

            base.ThisExtension.DFM.AddUnitObject(this.rexEditBoxLx, "Lx", Autodesk.REX.Framework.EUnitType.LENGTH, 1);
            base.ThisExtension.DFM.AddUnitObject(this.rexEditBoxLy, "Ly", Autodesk.REX.Framework.EUnitType.LENGTH, 1);
            base.ThisExtension.DFM.AddUnitObject(this.rexEditBoxArea, "Area", Autodesk.REX.Framework.EUnitType.AREA, 1);
            base.ThisExtension.DFM.AddUnitObject(this.rexEditBoxTeta, "Teta", Autodesk.REX.Framework.EUnitType.ANGLE, 1);
        
            base.ThisExtension.DFM.AddUnitObject(this.rexEditBoxMass, "Mass", Autodesk.REX.Framework.EUnitType.MASS, 1);
            base.ThisExtension.DFM.AddUnitObject(this.rexEditBoxForce, "Force", Autodesk.REX.Framework.EUnitType.FORCE, 1);

            base.ThisExtension.DFM.AddUnitObject(this.rexEditBoxCenterX, "CenterX", Autodesk.REX.Framework.EUnitType.LENGTH, 1);
            base.ThisExtension.DFM.AddUnitObject(this.rexEditBoxCenterY, "CenterY", Autodesk.REX.Framework.EUnitType.LENGTH, 1);
            base.ThisExtension.DFM.AddUnitObject(this.rexEditBoxCenterZ, "CenterZ", Autodesk.REX.Framework.EUnitType.LENGTH, 1);

            base.ThisExtension.DFM.AddUnitObject(this.rexEditBoxPx, "PressureX", Autodesk.REX.Framework.EUnitType.PRESSURE, 1);
            base.ThisExtension.DFM.AddUnitObject(this.rexEditBoxPy, "PressureY", Autodesk.REX.Framework.EUnitType.PRESSURE, 1);
            base.ThisExtension.DFM.AddUnitObject(this.rexEditBoxPz, "PressureZ", Autodesk.REX.Framework.EUnitType.PRESSURE, 1);

            base.ThisExtension.DFM.AddUnitObject(this.rexEditBoxNewLoadCase, "NewLoadCaseName", Autodesk.REX.Framework.EUnitType.TEXT, 1);
            base.ThisExtension.DFM.AddUnitObject(this.rexEditBoxSelection, "Selection", Autodesk.REX.Framework.EUnitType.TEXT, 1);
            // Custom validators for the two text fields. An empty case name is rejected, and the
            // selection must resolve to exactly one panel through CheckSelection, which also
            // replaces the selection field as a side effect.
            base.ThisExtension.DFM.SetUserValidation("NewLoadCaseName", UserValidationOfLoadCaseName);
            base.ThisExtension.DFM.SetUserValidation("Selection", UserValidationOfSelection);
            // Runs once here so that selectionIsCorrect reflects the initial selection text. If
            // the normal option is already on, it also sets the direction components.
            UpdateVectorsDirection();

            // Each direction component is bounded to [-100, 100]. The components need not form a
            // unit vector, because UpdatePressureComponents divides by the vector's length.
            base.ThisExtension.DFM.SetBaseMinValue("DirectionX", true, -100); 
            base.ThisExtension.DFM.SetBaseMaxValue("DirectionX", true, 100);
            
            base.ThisExtension.DFM.SetBaseMinValue("DirectionY", true, -100); 
            base.ThisExtension.DFM.SetBaseMaxValue("DirectionY", true, 100);
            
            base.ThisExtension.DFM.SetBaseMinValue("DirectionZ", true, -100); 
            base.ThisExtension.DFM.SetBaseMaxValue("DirectionZ", true, 100);

            // Contour sides are bounded to [0.01, 10000], so a valid pair gives an area Lx*Ly of
            // at least 0.0001.
            base.ThisExtension.DFM.SetBaseMinValue("Lx", true, 0.01);
            base.ThisExtension.DFM.SetBaseMinValue("Ly", true, 0.01);

            base.ThisExtension.DFM.SetBaseMaxValue("Lx", true, 10000);
            base.ThisExtension.DFM.SetBaseMaxValue("Ly", true, 10000);

            // Mass must be at least 0.01 and at most 1e8, which keeps the square root in
            // UpdateForce real.
            base.ThisExtension.DFM.SetBaseMinValue("Mass", true, 0.01);

            base.ThisExtension.DFM.SetBaseMaxValue("Mass", true, 100000000);

            // Rotation is limited to [-1000, 1000] and each centre coordinate to [-100000,
            // 100000]. The Area, Force and pressure boxes get no limits; no TextChanged or Leave
            // handlers are attached to them, and they are filled by UpdateArea, UpdateForce and
            // UpdatePressureComponents.
            base.ThisExtension.DFM.SetBaseMinValue("Teta", true, -1000);  
            base.ThisExtension.DFM.SetBaseMaxValue("Teta", true, 1000);

            base.ThisExtension.DFM.SetBaseMinValue("CenterX", true, -100000);
            base.ThisExtension.DFM.SetBaseMinValue("CenterY", true, -100000);
            base.ThisExtension.DFM.SetBaseMinValue("CenterZ", true, -100000);

            base.ThisExtension.DFM.SetBaseMaxValue("CenterX", true, 100000);
            base.ThisExtension.DFM.SetBaseMaxValue("CenterY", true, 100000);
            base.ThisExtension.DFM.SetBaseMaxValue("CenterZ", true, 100000);

        }

        
        /// <summary>
        /// Copies every stored value from Data into its box: text fields as text and numeric fields
        /// as base values. It then enables the three direction boxes only when the normal option is
        /// off, because with the option on the components come from the panel plane. It is the
        /// common refresh called after every rollback and after a recomputed normal.
        /// </summary>
        public void SetDialog()
        {
            Data data = ((Extension)base.ThisExtension).Data;
            base.ThisExtension.DFM.SetDataText("NewLoadCaseName", data.HelicopterNewLoadCaseName);
            base.ThisExtension.DFM.SetDataText("Selection", data.HelicopterSelection);


            base.ThisExtension.DFM.SetDataBase("DirectionX", data.HelicopterDirectionX);
            base.ThisExtension.DFM.SetDataBase("DirectionY", data.HelicopterDirectionY);
            base.ThisExtension.DFM.SetDataBase("DirectionZ", data.HelicopterDirectionZ);

            base.ThisExtension.DFM.SetDataBase("Lx", data.HelicopterLx);
            base.ThisExtension.DFM.SetDataBase("Ly", data.HelicopterLy);
            base.ThisExtension.DFM.SetDataBase("Teta", data.HelicopterTeta);
            base.ThisExtension.DFM.SetDataBase("Area", data.HelicopterArea);             
        
            base.ThisExtension.DFM.SetDataBase("Mass", data.HelicopterMass); 
            base.ThisExtension.DFM.SetDataBase("Force", data.HelicopterForce);

            base.ThisExtension.DFM.SetDataBase("CenterX", data.HelicopterCenterX);
            base.ThisExtension.DFM.SetDataBase("CenterY", data.HelicopterCenterY);
            base.ThisExtension.DFM.SetDataBase("CenterZ", data.HelicopterCenterZ);

            base.ThisExtension.DFM.SetDataBase("PressureX", data.HelicopterPressureX);
            base.ThisExtension.DFM.SetDataBase("PressureY", data.HelicopterPressureY);
            base.ThisExtension.DFM.SetDataBase("PressureZ", data.HelicopterPressureZ);

            if (checkBoxDirectionNormal.Checked)
            {
                rexEditBoxDirectionX.Enabled = false;
                rexEditBoxDirectionY.Enabled = false;
                rexEditBoxDirectionZ.Enabled = false;
            }
            else
            {
                rexEditBoxDirectionX.Enabled = true;
                rexEditBoxDirectionY.Enabled = true;
                rexEditBoxDirectionZ.Enabled = true;
            }

            // Control.Update repaints the invalidated areas at once, so the new values show
            // without waiting for the message loop.
            base.Update();
        }

        /// <summary>
        /// Commits every user-editable field into Data. For each numeric field it either stores the
        /// box's base value or restores the box from Data. Area, Force and the pressures are left
        /// out because they are derived values, already kept in Data by the TextChanged handlers.
        /// </summary>
        public void SetData()
        {
            SetDataDirectionX();
            SetDataDirectionY();
            SetDataDirectionZ();

            SetDataLx();
            SetDataLy();

            SetDataMass();

            SetDataNewLoadCaseName();

            SetDataTeta();

            SetDataCenterX();
            SetDataCenterY();
            SetDataCenterZ();

            SetDataSelection();
        }

        /// <summary>
        /// Uses the ControlState left by the selection validator and does not refresh it. A valid
        /// selection is stored as text; an invalid one only turns the box to the error colour and
        /// leaves the stored selection unchanged.
        /// </summary>
        private void SetDataSelection()
        {
            Data data = ((Extension)base.ThisExtension).Data;
            if (rexEditBoxSelection.ControlState == EControlState.CORRECT)
            {
                data.HelicopterSelection = base.ThisExtension.DFM.GetDataText("Selection");
            }
            else
            {
                rexEditBoxSelection.BackColor = rexEditBoxSelection.ColorBackgroundError;
            }
        }

        /// <summary>
        /// Refreshes validation first. An invalid name, which includes an empty one through the
        /// validator, is replaced by the stored name and the dialog is redrawn. A valid name is
        /// stored and SetContext is called on the extension.
        /// </summary>
        private void SetDataLoadCaseName()
        {
            Data data = ((Extension)base.ThisExtension).Data;
            rexEditBoxNewLoadCase.RefreshValidationStatus();
            if (rexEditBoxNewLoadCase.ControlState != EControlState.CORRECT)
            {
                base.ThisExtension.DFM.SetDataText("NewLoadCaseName", data.HelicopterNewLoadCaseName);
                SetDialog();
            }
            else
            {
                data.HelicopterNewLoadCaseName = base.ThisExtension.DFM.GetDataText("NewLoadCaseName");
                base.ThisExtension.SetContext();
            }
        }

        /// <summary>
        /// Pattern shared by the numeric commit methods. Validation is refreshed first so
        /// ControlState matches the current text. An out-of-range, unparsable or empty entry is
        /// overwritten with the value kept in Data, and the whole dialog is redrawn. A valid entry
        /// becomes the new stored value, followed by SetContext. For example, 150 typed here fails
        /// the [-100, 100] range, so on leaving the box it reverts to the previous component.
        /// </summary>
        private void SetDataDirectionX()
        {
            Data data = ((Extension)base.ThisExtension).Data;
            rexEditBoxDirectionX.RefreshValidationStatus();
            // Empty text counts as invalid as well, so a cleared box never stores a value.
            if (rexEditBoxDirectionX.ControlState != EControlState.CORRECT || rexEditBoxDirectionX.Text == "")
            {
                base.ThisExtension.DFM.SetDataBase("DirectionX", data.HelicopterDirectionX);
                SetDialog();
            }
            else
            {
                data.HelicopterDirectionX = base.ThisExtension.DFM.GetDataBase("DirectionX");
                base.ThisExtension.SetContext();
            }
        }

        /// <summary>
        /// Same commit-or-restore rule for the Y component of the direction.
        /// </summary>
        private void SetDataDirectionY()
        {
            Data data = ((Extension)base.ThisExtension).Data;
            rexEditBoxDirectionY.RefreshValidationStatus();
            if (rexEditBoxDirectionY.ControlState != EControlState.CORRECT || rexEditBoxDirectionY.Text == "")
            {
                base.ThisExtension.DFM.SetDataBase("DirectionY", data.HelicopterDirectionY);
                SetDialog();
            }
            else
            {
                data.HelicopterDirectionY = base.ThisExtension.DFM.GetDataBase("DirectionY");
                base.ThisExtension.SetContext();
            }
        }

        /// <summary>
        /// Same rule for the Z component.
        /// </summary>
        private void SetDataDirectionZ()
        {
            Data data = ((Extension)base.ThisExtension).Data;
            rexEditBoxDirectionZ.RefreshValidationStatus();
            if (rexEditBoxDirectionZ.ControlState != EControlState.CORRECT || rexEditBoxDirectionZ.Text == "")
            {
                base.ThisExtension.DFM.SetDataBase("DirectionZ", data.HelicopterDirectionZ);
                SetDialog();
            }
            else
            {
                data.HelicopterDirectionZ = base.ThisExtension.DFM.GetDataBase("DirectionZ");
                base.ThisExtension.SetContext();
            }
        }

        /// <summary>
        /// Same rule for the side Lx. Only the stored side is committed here; the area is
        /// recomputed by the TextChanged handler while the text changes.
        /// </summary>
        private void SetDataLx()
        {
            Data data = ((Extension)base.ThisExtension).Data;
            rexEditBoxLx.RefreshValidationStatus();
            if (rexEditBoxLx.ControlState != EControlState.CORRECT || rexEditBoxLx.Text == "")
            {
                base.ThisExtension.DFM.SetDataBase("Lx", data.HelicopterLx);
                SetDialog();
            }
            else
            {
                data.HelicopterLx = base.ThisExtension.DFM.GetDataBase("Lx");
                base.ThisExtension.SetContext();
            }
        }

        private void SetDataLy()
        {
            Data data = ((Extension)base.ThisExtension).Data;
            rexEditBoxLy.RefreshValidationStatus();
            if (rexEditBoxLy.ControlState != EControlState.CORRECT || rexEditBoxLy.Text == "")
            {
                base.ThisExtension.DFM.SetDataBase("Ly", data.HelicopterLy);
                SetDialog();
            }
            else
            {
                data.HelicopterLy = base.ThisExtension.DFM.GetDataBase("Ly");
                base.ThisExtension.SetContext();
            }
        }

        /// <summary>
        /// Rotation is only stored here. It reaches the load case and the note, but no derived
        /// value on this page.
        /// </summary>
        private void SetDataTeta()
        {
            Data data = ((Extension)base.ThisExtension).Data;
            rexEditBoxTeta.RefreshValidationStatus();
            if (rexEditBoxTeta.ControlState != EControlState.CORRECT || rexEditBoxTeta.Text == "")
            {
                base.ThisExtension.DFM.SetDataBase("Teta", data.HelicopterTeta);
                SetDialog();
            }
            else
            {
                data.HelicopterTeta = base.ThisExtension.DFM.GetDataBase("Teta");
                base.ThisExtension.SetContext();
            }
        }


        /// <summary>
        /// Commits the mass. The force derived from it is updated by rexEditBoxMass_TextChanged,
        /// not here.
        /// </summary>
        private void SetDataMass()
        {
            Data data = ((Extension)base.ThisExtension).Data;
            rexEditBoxMass.RefreshValidationStatus();
            if (rexEditBoxMass.ControlState != EControlState.CORRECT || rexEditBoxMass.Text == "")
            {
                base.ThisExtension.DFM.SetDataBase("Mass", data.HelicopterMass);
                SetDialog();
            }
            else
            {
                data.HelicopterMass = base.ThisExtension.DFM.GetDataBase("Mass");
                base.ThisExtension.SetContext();
            }
        }

        /// <summary>
        /// Centre coordinates are committed for the load position that buttonAddLoad_Click passes
        /// to AddLoadCase.
        /// </summary>
        private void SetDataCenterX()
        {
            Data data = ((Extension)base.ThisExtension).Data;
            rexEditBoxCenterX.RefreshValidationStatus();
            if (rexEditBoxCenterX.ControlState != EControlState.CORRECT || rexEditBoxCenterX.Text == "")
            {
                base.ThisExtension.DFM.SetDataBase("CenterX", data.HelicopterCenterX);
                SetDialog();
            }
            else
            {
                data.HelicopterCenterX = base.ThisExtension.DFM.GetDataBase("CenterX");
                base.ThisExtension.SetContext();
            }
        }

        private void SetDataCenterY()
        {
            Data data = ((Extension)base.ThisExtension).Data;
            rexEditBoxCenterY.RefreshValidationStatus();
            if (rexEditBoxCenterY.ControlState != EControlState.CORRECT || rexEditBoxCenterY.Text == "")
            {
                base.ThisExtension.DFM.SetDataBase("CenterY", data.HelicopterCenterY);
                SetDialog();
            }
            else
            {
                data.HelicopterCenterY = base.ThisExtension.DFM.GetDataBase("CenterY");
                base.ThisExtension.SetContext();
            }
        }

        private void SetDataCenterZ()
        {
            Data data = ((Extension)base.ThisExtension).Data;
            rexEditBoxCenterZ.RefreshValidationStatus();
            if (rexEditBoxCenterZ.ControlState != EControlState.CORRECT || rexEditBoxCenterZ.Text == "")
            {
                base.ThisExtension.DFM.SetDataBase("CenterZ", data.HelicopterCenterZ);
                SetDialog();
            }
            else
            {
                data.HelicopterCenterZ = base.ThisExtension.DFM.GetDataBase("CenterZ");
                base.ThisExtension.SetContext();
            }
        }

        /// <summary>
        /// Unlike the numeric fields, this works on the raw Text, without refreshing validation or
        /// redrawing the dialog. An invalid or empty name is replaced in the box by the stored one;
        /// a valid name is stored exactly as typed.
        /// </summary>
        private void SetDataNewLoadCaseName()
        {
            Data data = ((Extension)base.ThisExtension).Data;
            if (rexEditBoxNewLoadCase.ControlState != EControlState.CORRECT || rexEditBoxNewLoadCase.Text == "")
            {
                rexEditBoxNewLoadCase.Text = data.HelicopterNewLoadCaseName;
            }
            else
            {
                data.HelicopterNewLoadCaseName = rexEditBoxNewLoadCase.Text;
            }
        }

        /// <summary>
        /// Parses the text as a Robot panel selection and accepts it only if it names exactly one
        /// panel. A text naming one panel passes; a text naming two panels, or none, fails. Any
        /// exception while creating or parsing the selection counts as invalid. When the count
        /// check fails, the parsed selection still stays in the field.
        /// </summary>
        private bool CheckSelection(string text)
        {
            // Cleared first, so that a failed parse never leaves an earlier panel in the field.
            selection = null;
            try
            {
                selection = robotAppl.Project.Structure.Selections.Create(IRobotObjectType.I_OT_PANEL);
                selection.FromText(text);
            }
            catch
            {
                return false;
            }
            if (selection.Count != 1)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Only emptiness is tested; any other text passes.
        /// </summary>
        private bool UserValidationOfLoadCaseName(string text, IUnitObject obj)
        {
            if (text == "")
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Delegates to CheckSelection, so validating the box also refreshes the selection field.
        /// </summary>
        private bool UserValidationOfSelection(string text, IUnitObject obj)
        {
            if (CheckSelection(text) == false)
            {
                return false;
            }
            return true;
        }
 
        /// <summary>
        /// With a single-panel selection and the normal option on, the direction is taken from that
        /// panel's plane. Its A, B and C values are copied into a vector, NormalizedVector is
        /// applied, the components of v go to Data, and the boxes are redrawn. With an invalid
        /// selection the normal option is switched off; if it was on, this raises its
        /// CheckedChanged handler, which re-enables the direction boxes. A valid selection text is
        /// stored in Data in either case.
        /// </summary>
        private void UpdateVectorsDirection()
        {
            Data data = ((Extension)base.ThisExtension).Data;
            selectionIsCorrect = CheckSelection(rexEditBoxSelection.Text);
            if(selectionIsCorrect && checkBoxDirectionNormal.Checked)
            {
                // Selection items are numbered from 1, and CheckSelection has already ensured
                // there is exactly one.
                int panelNumber = selection.Get(1);
                Plane p = new Plane(robotAppl.Project.Structure.Objects.Get(panelNumber));
                Vector v = new Vector(3);
                v[0] = p.A;
                v[1] = p.B;
                v[2] = p.C;
                v.NormalizedVector();
                data.HelicopterDirectionX = v[0];
                data.HelicopterDirectionY = v[1];
                data.HelicopterDirectionZ = v[2];
                p = null;
                v = null;
                // Redraws every box from Data so the computed components appear.
                SetDialog();
            }
            else if (selectionIsCorrect == false)
            {
                checkBoxDirectionNormal.Checked = false;
            }
            if (selectionIsCorrect == true)
            {
                data.HelicopterSelection = rexEditBoxSelection.Text;
            }
        }

        /// <summary>
        /// Revalidates the selection on each text change. A single panel enables the normal option
        /// and stores the text; anything else disables the option and paints the box in the error
        /// colour. UpdateVectorsDirection runs both before and after the enable change, so the
        /// normal direction is recomputed with the final state of the check box. The buttons are
        /// updated last.
        /// </summary>
        private void rexEditBoxSelection_TextChanged(System.Object sender, System.EventArgs e)
        {
            UpdateVectorsDirection();
            Data data = ((Extension)base.ThisExtension).Data;
            if (selectionIsCorrect == true)
            {
                checkBoxDirectionNormal.Enabled = true;
                data.HelicopterSelection = rexEditBoxSelection.Text;
            }
            else
            {
                checkBoxDirectionNormal.Enabled = false;
                rexEditBoxSelection.BackColor = rexEditBoxSelection.ColorBackgroundError;
            }
            UpdateVectorsDirection();
            UpdateButtonsState();
        }

        /// <summary>
        /// Recomputes the normal first, so switching the option on replaces the components at once.
        /// The direction boxes are disabled while the normal drives them and re-enabled for manual
        /// entry.
        /// </summary>
        private void checkBoxDirectionNormal_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            UpdateVectorsDirection();
            if (checkBoxDirectionNormal.Checked == true)
            {
                this.rexEditBoxDirectionX.Enabled = false;
                this.rexEditBoxDirectionY.Enabled = false;
                this.rexEditBoxDirectionZ.Enabled = false;
            }
            else
            {
                this.rexEditBoxDirectionX.Enabled = true;
                this.rexEditBoxDirectionY.Enabled = true;
                this.rexEditBoxDirectionZ.Enabled = true;
            }

        }

        /// <summary>
        /// Live update while typing. A valid, non-empty component is stored and both the force and
        /// the pressures are recomputed; the pressures depend on the direction through its length.
        /// </summary>
        private void rexEditBoxDirectionX_TextChanged(System.Object sender, System.EventArgs e)
        {
            if (this.rexEditBoxDirectionX.ControlState == EControlState.CORRECT && this.rexEditBoxDirectionX.Text != "") 
            {
                ((Extension)base.ThisExtension).Data.HelicopterDirectionX = base.ThisExtension.DFM.GetDataBase("DirectionX");
                UpdateForce(); 
                UpdatePressureComponents();
            }
        }

        /// <summary>
        /// Same live update for the Y component.
        /// </summary>
        private void rexEditBoxDirectionY_TextChanged(System.Object sender, System.EventArgs e)
        {
            if (this.rexEditBoxDirectionY.ControlState == EControlState.CORRECT && this.rexEditBoxDirectionY.Text != "")
            {
                ((Extension)base.ThisExtension).Data.HelicopterDirectionY = base.ThisExtension.DFM.GetDataBase("DirectionY");
                UpdateForce(); 
                UpdatePressureComponents();
            }
        }

        /// <summary>
        /// Same live update for the Z component.
        /// </summary>
        private void rexEditBoxDirectionZ_TextChanged(System.Object sender, System.EventArgs e)
        {
            if (this.rexEditBoxDirectionZ.ControlState == EControlState.CORRECT && this.rexEditBoxDirectionZ.Text != "")
            {
                ((Extension)base.ThisExtension).Data.HelicopterDirectionZ = base.ThisExtension.DFM.GetDataBase("DirectionZ");
                UpdateForce(); 
                UpdatePressureComponents();
            }
        }

        /// <summary>
        /// Negates the three stored components and writes them back to their boxes. Each change of
        /// the check box, on or off, flips the sign once, so two changes restore the original
        /// vector.
        /// </summary>
        private void checkBoxInvertDirection_CheckedChanged(object sender, EventArgs e)
        {
            Data data = ((Extension)base.ThisExtension).Data;
            data.HelicopterDirectionX = -data.HelicopterDirectionX;
            data.HelicopterDirectionY = -data.HelicopterDirectionY;
            data.HelicopterDirectionZ = -data.HelicopterDirectionZ;
            base.ThisExtension.DFM.SetDataBase("DirectionX", data.HelicopterDirectionX);
            base.ThisExtension.DFM.SetDataBase("DirectionY", data.HelicopterDirectionY);
            base.ThisExtension.DFM.SetDataBase("DirectionZ", data.HelicopterDirectionZ);
        }
 
        /// <summary>
        /// Area of the rectangular contour from the stored sides: for example 2 by 3 gives 6. The
        /// result is stored in Data and shown in the Area box.
        /// </summary>
        private void UpdateArea()
        {
            Data data = ((Extension)base.ThisExtension).Data;
            var Lx = data.HelicopterLx;
            var Ly = data.HelicopterLy;
            data.HelicopterArea = Lx * Ly;
            base.ThisExtension.DFM.SetDataBase("Area", data.HelicopterArea);
        }

        /// <summary>
        /// Spreads the force evenly over the contour area and splits it along the direction. Each
        /// component is Force * d_i / (Area * |d|), so only the orientation of the direction
        /// matters, not its length. For example, Force 200000, Area 4 and direction (0, 0, -2) give
        /// |d| = 2 and pressures (0, 0, -50000). A zero direction vector yields zero pressures
        /// instead of a division by zero. Force and Area are read from Data, so they must be
        /// updated before this runs.
        /// </summary>
        private void UpdatePressureComponents()
        {
            Data data = ((Extension)base.ThisExtension).Data;
            var d = Math.Sqrt(Math.Pow(data.HelicopterDirectionX, 2) 
                + Math.Pow(data.HelicopterDirectionY, 2)
                + Math.Pow(data.HelicopterDirectionZ, 2));
            if (d != 0)
            {    
                data.HelicopterPressureX = (data.HelicopterForce * data.HelicopterDirectionX) / (data.HelicopterArea * d);
                data.HelicopterPressureY = (data.HelicopterForce * data.HelicopterDirectionY) / (data.HelicopterArea * d);
                data.HelicopterPressureZ = (data.HelicopterForce * data.HelicopterDirectionZ) / (data.HelicopterArea * d);
            }
            else
            {
                data.HelicopterPressureX = 0;
                data.HelicopterPressureY = 0;
                data.HelicopterPressureZ = 0;   
            }
            base.ThisExtension.DFM.SetDataBase("PressureX", data.HelicopterPressureX);
            base.ThisExtension.DFM.SetDataBase("PressureY", data.HelicopterPressureY);
            base.ThisExtension.DFM.SetDataBase("PressureZ", data.HelicopterPressureZ);
        }

        /// <summary>
        /// The area must be recomputed before the pressures, which read the stored area. Here
        /// ControlState alone gates the update; there is no separate empty-text check as for the
        /// direction boxes.
        /// </summary>
        private void rexEditBoxLx_TextChanged(System.Object sender, System.EventArgs e)
        {
            if (this.rexEditBoxLx.ControlState == EControlState.CORRECT) 
            {
                ((Extension)base.ThisExtension).Data.HelicopterLx = base.ThisExtension.DFM.GetDataBase("Lx");
                UpdateArea(); 
                UpdatePressureComponents();
            }
        }

        /// <summary>
        /// Same order for Ly: first the area, then the pressures.
        /// </summary>
        private void rexEditBoxLy_TextChanged(System.Object sender, System.EventArgs e)
        {
            if (this.rexEditBoxLy.ControlState == EControlState.CORRECT) 
            {
                ((Extension)base.ThisExtension).Data.HelicopterLy = base.ThisExtension.DFM.GetDataBase("Ly");
                UpdateArea(); 
                UpdatePressureComponents();
            }
        }

        /// <summary>
        /// Rotation is only stored; no derived value on this page depends on it.
        /// </summary>
        private void rexEditBoxTeta_TextChanged(System.Object sender, System.EventArgs e)
        {
            if (this.rexEditBoxTeta.ControlState == EControlState.CORRECT) 
            {
                ((Extension)base.ThisExtension).Data.HelicopterTeta = base.ThisExtension.DFM.GetDataBase("Teta");
            }
        }

        /// <summary>
        /// Centre coordinates are only stored; they do not affect the force, area or pressure.
        /// </summary>
        private void rexEditBoxCenterX_TextChanged(System.Object sender, System.EventArgs e)
        {
            if (this.rexEditBoxCenterX.ControlState == EControlState.CORRECT) 
            {
                ((Extension)base.ThisExtension).Data.HelicopterCenterX = base.ThisExtension.DFM.GetDataBase("CenterX");
            }
        }

        private void rexEditBoxCenterY_TextChanged(System.Object sender, System.EventArgs e)
        {
            if (this.rexEditBoxCenterY.ControlState == EControlState.CORRECT) 
            {
                ((Extension)base.ThisExtension).Data.HelicopterCenterY = base.ThisExtension.DFM.GetDataBase("CenterY");
            }
        }

        private void rexEditBoxCenterZ_TextChanged(System.Object sender, System.EventArgs e)
        {
            if (this.rexEditBoxCenterZ.ControlState == EControlState.CORRECT) 
            {
                ((Extension)base.ThisExtension).Data.HelicopterCenterZ = base.ThisExtension.DFM.GetDataBase("CenterZ");
            }
        }


        /// <summary>
        /// Force = 100 * sqrt(Mass / 1000) * 1000 in base units, so it grows with the square root
        /// of the mass. A mass of 4000 gives 100 * 2 * 1000 = 200000, and four times the mass gives
        /// twice the force. The result is stored in Data and shown in the Force box.
        /// </summary>
        private void UpdateForce()
        {
            Data data = ((Extension)base.ThisExtension).Data;
            data.HelicopterForce = 100 * Math.Sqrt(data.HelicopterMass / 1000) * 1000;
            base.ThisExtension.DFM.SetDataBase("Force", data.HelicopterForce);
        }

        /// <summary>
        /// The force is updated before the pressures, because UpdatePressureComponents reads the
        /// stored force.
        /// </summary>
        private void rexEditBoxMass_TextChanged(System.Object sender, System.EventArgs e)
        {
            if (this.rexEditBoxMass.ControlState == EControlState.CORRECT) 
            {
                ((Extension)base.ThisExtension).Data.HelicopterMass = base.ThisExtension.DFM.GetDataBase("Mass");
                UpdateForce(); 
                UpdatePressureComponents();
            }
        }

        /// <summary>
        /// Leave handlers run the full commit. Unlike TextChanged, they roll an invalid or empty
        /// entry back to the stored value.
        /// </summary>
        private void rexEditBoxDirectionX_Leave(System.Object sender, System.EventArgs e)
        {
            SetDataDirectionX();
        }

        private void rexEditBoxDirectionY_Leave(System.Object sender, System.EventArgs e)
        {
            SetDataDirectionY();
        }

        private void rexEditBoxDirectionZ_Leave(System.Object sender, System.EventArgs e)
        {
            SetDataDirectionZ();
        }

        private void rexEditBoxLx_Leave(System.Object sender, System.EventArgs e)
        {
            SetDataLx();
        }

        private void rexEditBoxLy_Leave(System.Object sender, System.EventArgs e)
        {
            SetDataLy();
        }

        private void rexEditBoxTeta_Leave(System.Object sender, System.EventArgs e)
        {
            SetDataTeta();
        }

        private void rexEditBoxMass_Leave(System.Object sender, System.EventArgs e)
        {
            SetDataMass();
        }

        private void rexEditBoxCenterX_Leave(System.Object sender, System.EventArgs e)
        {
            SetDataCenterX();
        }

        private void rexEditBoxCenterY_Leave(System.Object sender, System.EventArgs e)
        {
            SetDataCenterY();
        }

        private void rexEditBoxCenterZ_Leave(System.Object sender, System.EventArgs e)
        {
            SetDataCenterZ();
        }

        /// <summary>
        /// The case name uses its text-based commit, which neither refreshes validation nor redraws
        /// the dialog.
        /// </summary>
        private void rexEditBoxNewLoadCase_Leave(System.Object sender, System.EventArgs e)
        {
            SetDataNewLoadCaseName();
        }

        /// <summary>
        /// While the user types, an invalid name only turns the box to the error colour; Data keeps
        /// the last valid name until a valid one is entered.
        /// </summary>
        private void rexEditBoxNewLoadCase_TextChanged(System.Object sender, System.EventArgs e)
        {
            Data data = ((Extension)base.ThisExtension).Data;
            if (rexEditBoxNewLoadCase.ControlState != EControlState.CORRECT)
            {
                rexEditBoxNewLoadCase.BackColor = rexEditBoxNewLoadCase.ColorBackgroundError;
            }
            else
            {
                data.HelicopterNewLoadCaseName = rexEditBoxNewLoadCase.Text;
            }
        }

        /// <summary>
        /// Builds the preview view only when the last check found a single panel; the selection
        /// field then holds that panel.
        /// </summary>
        private void buttonMakeView_Click(System.Object sender, System.EventArgs e)
        {
            if(selectionIsCorrect)
            {
                helicopterLoad.AddNormalView(selection);
            }
        }

        /// <summary>
        /// Writes a single-file HTML note with numbered headers. The title is the stored case name,
        /// centred, followed by one line per input and derived value. The lines use the boxes'
        /// displayed text, so they show values as formatted on screen rather than the base values
        /// in Data. The file is named after the current extension with an .mht extension and placed
        /// in the REX user location.
        /// </summary>
        private void AddCalculationNotes()
        {
            Data data = ((Extension)base.ThisExtension).Data;
            ROHTMLLib.IXHTMLDocument xhtmlDoc = base.ThisExtension.ROHTMLDocument();
            xhtmlDoc.NumberedHeaders = true;
            ROHTMLLib.IXHTMLElement body = xhtmlDoc.Body;
            body.AddHeader(1, ((Extension)base.ThisExtension).Data.HelicopterNewLoadCaseName).AddAttribute("align", "center");
            body.AddLineBreak();
            ROHTMLLib.IXHTMLElement blockquote = body.AddBlockquote("");
            blockquote.AddLine(REX.NTC2008ExceptionalLoad.Resources.Strings.Texts.PanelSelection + this.rexEditBoxSelection.Text + "\n");
            blockquote.AddLine(REX.NTC2008ExceptionalLoad.Resources.Strings.Texts.HelicopterMass + this.rexEditBoxMass.Text + "\n");
            blockquote.AddLine(REX.NTC2008ExceptionalLoad.Resources.Strings.Texts.StaticForce + this.rexEditBoxForce.Text + " [3.6.12] \n");
            blockquote.AddLine(REX.NTC2008ExceptionalLoad.Resources.Strings.Texts.Direction + " " + "x = " + this.rexEditBoxDirectionX.Text + "\n");
            blockquote.AddLine(REX.NTC2008ExceptionalLoad.Resources.Strings.Texts.Direction + " " + "y = " + this.rexEditBoxDirectionY.Text + "\n");
            blockquote.AddLine(REX.NTC2008ExceptionalLoad.Resources.Strings.Texts.Direction + " " + "z = " + this.rexEditBoxDirectionZ.Text + "\n");
            blockquote.AddLine(REX.NTC2008ExceptionalLoad.Resources.Strings.Texts.LoadContour + " " + "Lx = " + this.rexEditBoxLx.Text + "\n");
            blockquote.AddLine(REX.NTC2008ExceptionalLoad.Resources.Strings.Texts.LoadContour + " " + "Ly = " + this.rexEditBoxLy.Text + "\n");
            blockquote.AddLine("Teta = " + this.rexEditBoxTeta.Text + "\n");
            blockquote.AddLine("Area = " + this.rexEditBoxArea.Text + "\n");
            blockquote.AddLine(REX.NTC2008ExceptionalLoad.Resources.Strings.Texts.Center + " " + "x = " + this.rexEditBoxCenterX.Text + "\n");
            blockquote.AddLine(REX.NTC2008ExceptionalLoad.Resources.Strings.Texts.Center + " " + "y = " + this.rexEditBoxCenterY.Text + "\n");
            blockquote.AddLine(REX.NTC2008ExceptionalLoad.Resources.Strings.Texts.Center + " " + "z = " + this.rexEditBoxCenterZ.Text + "\n");
            blockquote.AddLine(REX.NTC2008ExceptionalLoad.Resources.Strings.Texts.Pressure + " " + "Px = " + this.rexEditBoxPx.Text + "\n");
            blockquote.AddLine(REX.NTC2008ExceptionalLoad.Resources.Strings.Texts.Pressure + " " + "Py = " + this.rexEditBoxPy.Text + "\n");
            blockquote.AddLine(REX.NTC2008ExceptionalLoad.Resources.Strings.Texts.Pressure + " " + "Pz = " + this.rexEditBoxPz.Text + "\n");
            string fileName = base.ThisExtension.GetREXEnvironment().GetUserLocation() + "\\" + base.ThisApplication.Context2.Extension.Name + ".mht";
            xhtmlDoc.SaveAsSingleFile(fileName);
        }

        private void rexEditBoxSelection_Leave(System.Object sender, System.EventArgs e)
        {
            Data data = ((Extension)base.ThisExtension).Data;
            if (selectionIsCorrect == false)
            {
                checkBoxDirectionNormal.Enabled = false;
                rexEditBoxSelection.BackColor = rexEditBoxSelection.ColorBackgroundError;
            }
            else
            {
                checkBoxDirectionNormal.Enabled = true;
                data.HelicopterSelection = rexEditBoxSelection.Text;
            }
            UpdateVectorsDirection();
            UpdateButtonsState();
        }

        /// <summary>
        /// Acts only with a single-panel selection. It creates the case from the stored name, then
        /// passes the stored centre, pressures, contour sides, rotation, the panel selection and
        /// the new case to HelicopterLoad.AddLoadCase. All values come from Data, which the
        /// TextChanged handlers keep current for every valid entry.
        /// </summary>
        private void buttonAddLoad_Click(System.Object sender, System.EventArgs e)
        {
            if (selectionIsCorrect)
            {
                Data data = ((Extension)base.ThisExtension).Data;
                // The new case takes the model's first free case number. It is created with an
                // accidental nature and linear static analysis.
                int caseNumber = robotAppl.Project.Structure.Cases.FreeNumber;
                IRobotSimpleCase sCase =
                    robotAppl.Project.Structure.Cases.CreateSimple(
                    caseNumber,
                    data.HelicopterNewLoadCaseName,
                    IRobotCaseNature.I_CN_ACCIDENTAL,
                    IRobotCaseAnalizeType.I_CAT_STATIC_LINEAR);
                // The load centre is built from the stored coordinates in base units.
                Point3d center = new Point3d();
                center.X = (data.HelicopterCenterX);
                center.Y = (data.HelicopterCenterY);
                center.Z = (data.HelicopterCenterZ);
                
                helicopterLoad.AddLoadCase(
                    center,
                    data.HelicopterPressureX, 
                    data.HelicopterPressureY, 
                    data.HelicopterPressureZ,
                    data.HelicopterLx,
                    data.HelicopterLy,
                    data.HelicopterTeta,
                    selection,
                    sCase);
                // Recorded in Data after AddLoadCase returns; the calculation note is then written
                // from the current boxes.
                data.LoadCaseAdded = true;
                AddCalculationNotes();
            }
        }

        /// <summary>
        /// Runs the selection check again and enables both action buttons only for exactly one
        /// panel. It is reached directly and through delegateUpdateButtonState.
        /// </summary>
        private void UpdateButtonsState()
        {
            selectionIsCorrect = CheckSelection(rexEditBoxSelection.Text);
            if (selectionIsCorrect == true)
            {
                buttonAddLoad.Enabled = true;
                buttonMakeView.Enabled = true;
            }
            else
            {
                buttonAddLoad.Enabled = false;
                buttonMakeView.Enabled = false;
            }
        }


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Designer components are released only on explicit disposal; the base class handles
            // the rest in both cases.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }


        #region Component Designer generated code
        private System.Windows.Forms.GroupBox groupBoxDirection;
        private System.Windows.Forms.CheckBox checkBoxDirectionNormal;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.GroupBox groupBoxSelection;
        private REX.Controls.Forms.REXEditBox rexEditBoxSelection;
        private System.Windows.Forms.Button buttonMakeView;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        /// <summary>
        /// Container for designer components; Dispose releases it when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBoxLoadContour;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBoxLoadCase;
        private System.Windows.Forms.Label labelNewLoadCase;
        private REX.Controls.Forms.REXEditBox rexEditBoxDirectionZ;
        private REX.Controls.Forms.REXEditBox rexEditBoxDirectionY;
        private REX.Controls.Forms.REXEditBox rexEditBoxDirectionX;
        private System.Windows.Forms.CheckBox checkBoxInvertDirection;
        private REX.Controls.Forms.REXEditBox rexEditBoxNewLoadCase;
        private System.Windows.Forms.GroupBox groupBoxLoadCenter;
        private REX.Controls.Forms.REXEditBox rexEditBoxArea;
        private REX.Controls.Forms.REXEditBox rexEditBoxTeta;
        private REX.Controls.Forms.REXEditBox rexEditBoxLy;
        private REX.Controls.Forms.REXEditBox rexEditBoxLx;
        private System.Windows.Forms.Button buttonAddLoad;
        private System.Windows.Forms.GroupBox groupBoxHelicopter;
        private REX.Controls.Forms.REXEditBox rexEditBoxForce;
        private REX.Controls.Forms.REXEditBox rexEditBoxMass;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBoxPressure;
        private REX.Controls.Forms.REXEditBox rexEditBoxPz;
        private REX.Controls.Forms.REXEditBox rexEditBoxPy;
        private REX.Controls.Forms.REXEditBox rexEditBoxPx;
        private REX.Controls.Forms.REXEditBox rexEditBoxCenterZ;
        private REX.Controls.Forms.REXEditBox rexEditBoxCenterY;
        private REX.Controls.Forms.REXEditBox rexEditBoxCenterX;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox pictureBoxHelicopter;

        /// <summary>
        /// Creates every control, applies the localized resources and wires the TextChanged and
        /// Leave handlers, with layout suspended until all groups are filled. The Area, Force and
        /// pressure boxes get no handlers, so only the Update methods change their values.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SubHelicopter));
            this.groupBoxDirection = new System.Windows.Forms.GroupBox();
            this.checkBoxInvertDirection = new System.Windows.Forms.CheckBox();
            this.rexEditBoxDirectionZ = new REX.Controls.Forms.REXEditBox();
            this.rexEditBoxDirectionY = new REX.Controls.Forms.REXEditBox();
            this.rexEditBoxDirectionX = new REX.Controls.Forms.REXEditBox();
            this.checkBoxDirectionNormal = new System.Windows.Forms.CheckBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.groupBoxSelection = new System.Windows.Forms.GroupBox();
            this.buttonMakeView = new System.Windows.Forms.Button();
            this.rexEditBoxSelection = new REX.Controls.Forms.REXEditBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.groupBoxLoadContour = new System.Windows.Forms.GroupBox();
            this.rexEditBoxArea = new REX.Controls.Forms.REXEditBox();
            this.rexEditBoxTeta = new REX.Controls.Forms.REXEditBox();
            this.rexEditBoxLy = new REX.Controls.Forms.REXEditBox();
            this.rexEditBoxLx = new REX.Controls.Forms.REXEditBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.buttonAddLoad = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBoxLoadCase = new System.Windows.Forms.GroupBox();
            this.rexEditBoxNewLoadCase = new REX.Controls.Forms.REXEditBox();
            this.labelNewLoadCase = new System.Windows.Forms.Label();
            this.groupBoxLoadCenter = new System.Windows.Forms.GroupBox();
            this.rexEditBoxCenterZ = new REX.Controls.Forms.REXEditBox();
            this.rexEditBoxCenterY = new REX.Controls.Forms.REXEditBox();
            this.rexEditBoxCenterX = new REX.Controls.Forms.REXEditBox();
            this.groupBoxHelicopter = new System.Windows.Forms.GroupBox();
            this.rexEditBoxForce = new REX.Controls.Forms.REXEditBox();
            this.rexEditBoxMass = new REX.Controls.Forms.REXEditBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBoxPressure = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.rexEditBoxPz = new REX.Controls.Forms.REXEditBox();
            this.rexEditBoxPy = new REX.Controls.Forms.REXEditBox();
            this.rexEditBoxPx = new REX.Controls.Forms.REXEditBox();
            this.pictureBoxHelicopter = new System.Windows.Forms.PictureBox();
            this.groupBoxDirection.SuspendLayout();
            this.groupBoxSelection.SuspendLayout();
            this.groupBoxLoadContour.SuspendLayout();
            this.groupBoxLoadCase.SuspendLayout();
            this.groupBoxLoadCenter.SuspendLayout();
            this.groupBoxHelicopter.SuspendLayout();
            this.groupBoxPressure.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHelicopter)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxDirection
            // 
            resources.ApplyResources(this.groupBoxDirection, "groupBoxDirection");
            this.groupBoxDirection.AccessibleDescription = null;
            this.groupBoxDirection.AccessibleName = null;
            this.groupBoxDirection.BackgroundImage = null;
            this.groupBoxDirection.Controls.Add(this.checkBoxInvertDirection);
            this.groupBoxDirection.Controls.Add(this.rexEditBoxDirectionZ);
            this.groupBoxDirection.Controls.Add(this.rexEditBoxDirectionY);
            this.groupBoxDirection.Controls.Add(this.rexEditBoxDirectionX);
            this.groupBoxDirection.Controls.Add(this.checkBoxDirectionNormal);
            this.groupBoxDirection.Controls.Add(this.label18);
            this.groupBoxDirection.Controls.Add(this.label19);
            this.groupBoxDirection.Controls.Add(this.label20);
            this.groupBoxDirection.Font = null;
            this.groupBoxDirection.Name = "groupBoxDirection";
            this.groupBoxDirection.TabStop = false;
            // 
            // checkBoxInvertDirection
            // 
            resources.ApplyResources(this.checkBoxInvertDirection, "checkBoxInvertDirection");
            this.checkBoxInvertDirection.AccessibleDescription = null;
            this.checkBoxInvertDirection.AccessibleName = null;
            this.checkBoxInvertDirection.BackgroundImage = null;
            this.checkBoxInvertDirection.Font = null;
            this.checkBoxInvertDirection.Name = "checkBoxInvertDirection";
            this.checkBoxInvertDirection.UseVisualStyleBackColor = true;
            this.checkBoxInvertDirection.CheckedChanged += new System.EventHandler(this.checkBoxInvertDirection_CheckedChanged);
            // 
            // rexEditBoxDirectionZ
            // 
            resources.ApplyResources(this.rexEditBoxDirectionZ, "rexEditBoxDirectionZ");
            this.rexEditBoxDirectionZ.AccessibleDescription = null;
            this.rexEditBoxDirectionZ.AccessibleName = null;
            this.rexEditBoxDirectionZ.BackColor = System.Drawing.SystemColors.Window;
            this.rexEditBoxDirectionZ.BackgroundImage = null;
            this.rexEditBoxDirectionZ.ColorBackgroundDisabled = System.Drawing.Color.LightGray;
            this.rexEditBoxDirectionZ.ColorBackgroundNeutral = System.Drawing.SystemColors.Window;
            this.rexEditBoxDirectionZ.ColorBackgroundStandard = System.Drawing.Color.LightGray;
            this.rexEditBoxDirectionZ.Complex = false;
            this.rexEditBoxDirectionZ.ComplexSpaceSeparator = false;
            this.rexEditBoxDirectionZ.ComplexUnitOnEnd = false;
            this.rexEditBoxDirectionZ.CorrectValue = "";
            this.rexEditBoxDirectionZ.DataType = REX.Controls.Common.EControlType.BASE;
            this.rexEditBoxDirectionZ.Epsilon = 0;
            this.rexEditBoxDirectionZ.Font = null;
            this.rexEditBoxDirectionZ.InvalidCharacters = "";
            this.rexEditBoxDirectionZ.MaxTokens = 0;
            this.rexEditBoxDirectionZ.MinTokens = 0;
            this.rexEditBoxDirectionZ.Name = "rexEditBoxDirectionZ";
            this.rexEditBoxDirectionZ.OnDisableAction = REX.Controls.Common.EOnDisable.EMPTY_TEXT;
            this.rexEditBoxDirectionZ.RangeMax = 0;
            this.rexEditBoxDirectionZ.RangeMin = 0;
            this.rexEditBoxDirectionZ.RememberCorrect = false;
            this.rexEditBoxDirectionZ.RoundingFractional = REX.Controls.Common.EFractialRound.DISABLED;
            this.rexEditBoxDirectionZ.RoundingIncrement = 1E-08;
            this.rexEditBoxDirectionZ.Separator = ".";
            this.rexEditBoxDirectionZ.OriginalTextOnEnter = false;
            this.rexEditBoxDirectionZ.TextChanged += new System.EventHandler(this.rexEditBoxDirectionZ_TextChanged);
            this.rexEditBoxDirectionZ.Leave += new System.EventHandler(this.rexEditBoxDirectionZ_Leave);
            // 
            // rexEditBoxDirectionY
            // 
            resources.ApplyResources(this.rexEditBoxDirectionY, "rexEditBoxDirectionY");
            this.rexEditBoxDirectionY.AccessibleDescription = null;
            this.rexEditBoxDirectionY.AccessibleName = null;
            this.rexEditBoxDirectionY.BackColor = System.Drawing.SystemColors.Window;
            this.rexEditBoxDirectionY.BackgroundImage = null;
            this.rexEditBoxDirectionY.ColorBackgroundDisabled = System.Drawing.Color.LightGray;
            this.rexEditBoxDirectionY.ColorBackgroundNeutral = System.Drawing.SystemColors.Window;
            this.rexEditBoxDirectionY.ColorBackgroundStandard = System.Drawing.Color.LightGray;
            this.rexEditBoxDirectionY.Complex = false;
            this.rexEditBoxDirectionY.ComplexSpaceSeparator = false;
            this.rexEditBoxDirectionY.ComplexUnitOnEnd = false;
            this.rexEditBoxDirectionY.CorrectValue = "";
            this.rexEditBoxDirectionY.DataType = REX.Controls.Common.EControlType.BASE;
            this.rexEditBoxDirectionY.Epsilon = 0;
            this.rexEditBoxDirectionY.Font = null;
            this.rexEditBoxDirectionY.InvalidCharacters = "";
            this.rexEditBoxDirectionY.MaxTokens = 0;
            this.rexEditBoxDirectionY.MinTokens = 0;
            this.rexEditBoxDirectionY.Name = "rexEditBoxDirectionY";
            this.rexEditBoxDirectionY.OnDisableAction = REX.Controls.Common.EOnDisable.EMPTY_TEXT;
            this.rexEditBoxDirectionY.RangeMax = 0;
            this.rexEditBoxDirectionY.RangeMin = 0;
            this.rexEditBoxDirectionY.RememberCorrect = false;
            this.rexEditBoxDirectionY.RoundingFractional = REX.Controls.Common.EFractialRound.DISABLED;
            this.rexEditBoxDirectionY.RoundingIncrement = 1E-08;
            this.rexEditBoxDirectionY.Separator = ".";
            this.rexEditBoxDirectionY.OriginalTextOnEnter = false;
            this.rexEditBoxDirectionY.TextChanged += new System.EventHandler(this.rexEditBoxDirectionY_TextChanged);
            this.rexEditBoxDirectionY.Leave += new System.EventHandler(this.rexEditBoxDirectionY_Leave);
            // 
            // rexEditBoxDirectionX
            // 
            resources.ApplyResources(this.rexEditBoxDirectionX, "rexEditBoxDirectionX");
            this.rexEditBoxDirectionX.AccessibleDescription = null;
            this.rexEditBoxDirectionX.AccessibleName = null;
            this.rexEditBoxDirectionX.BackColor = System.Drawing.SystemColors.Window;
            this.rexEditBoxDirectionX.BackgroundImage = null;
            this.rexEditBoxDirectionX.ColorBackgroundDisabled = System.Drawing.Color.LightGray;
            this.rexEditBoxDirectionX.ColorBackgroundNeutral = System.Drawing.SystemColors.Window;
            this.rexEditBoxDirectionX.ColorBackgroundStandard = System.Drawing.Color.LightGray;
            this.rexEditBoxDirectionX.Complex = false;
            this.rexEditBoxDirectionX.ComplexSpaceSeparator = false;
            this.rexEditBoxDirectionX.ComplexUnitOnEnd = false;
            this.rexEditBoxDirectionX.CorrectValue = "";
            this.rexEditBoxDirectionX.DataType = REX.Controls.Common.EControlType.BASE;
            this.rexEditBoxDirectionX.Epsilon = 0;
            this.rexEditBoxDirectionX.Font = null;
            this.rexEditBoxDirectionX.InvalidCharacters = "";
            this.rexEditBoxDirectionX.MaxTokens = 0;
            this.rexEditBoxDirectionX.MinTokens = 0;
            this.rexEditBoxDirectionX.Name = "rexEditBoxDirectionX";
            this.rexEditBoxDirectionX.OnDisableAction = REX.Controls.Common.EOnDisable.EMPTY_TEXT;
            this.rexEditBoxDirectionX.RangeMax = 0;
            this.rexEditBoxDirectionX.RangeMin = 0;
            this.rexEditBoxDirectionX.RememberCorrect = false;
            this.rexEditBoxDirectionX.RoundingFractional = REX.Controls.Common.EFractialRound.DISABLED;
            this.rexEditBoxDirectionX.RoundingIncrement = 1E-08;
            this.rexEditBoxDirectionX.Separator = ".";
            this.rexEditBoxDirectionX.OriginalTextOnEnter = false;
            this.rexEditBoxDirectionX.TextChanged += new System.EventHandler(this.rexEditBoxDirectionX_TextChanged);
            this.rexEditBoxDirectionX.Leave += new System.EventHandler(this.rexEditBoxDirectionX_Leave);
            // 
            // checkBoxDirectionNormal
            // 
            resources.ApplyResources(this.checkBoxDirectionNormal, "checkBoxDirectionNormal");
            this.checkBoxDirectionNormal.AccessibleDescription = null;
            this.checkBoxDirectionNormal.AccessibleName = null;
            this.checkBoxDirectionNormal.BackgroundImage = null;
            this.checkBoxDirectionNormal.Font = null;
            this.checkBoxDirectionNormal.Name = "checkBoxDirectionNormal";
            this.checkBoxDirectionNormal.UseVisualStyleBackColor = true;
            this.checkBoxDirectionNormal.CheckedChanged += new System.EventHandler(this.checkBoxDirectionNormal_CheckedChanged);
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.AccessibleDescription = null;
            this.label18.AccessibleName = null;
            this.label18.Font = null;
            this.label18.Name = "label18";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.AccessibleDescription = null;
            this.label19.AccessibleName = null;
            this.label19.Font = null;
            this.label19.Name = "label19";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.AccessibleDescription = null;
            this.label20.AccessibleName = null;
            this.label20.Font = null;
            this.label20.Name = "label20";
            // 
            // groupBoxSelection
            // 
            resources.ApplyResources(this.groupBoxSelection, "groupBoxSelection");
            this.groupBoxSelection.AccessibleDescription = null;
            this.groupBoxSelection.AccessibleName = null;
            this.groupBoxSelection.BackgroundImage = null;
            this.groupBoxSelection.Controls.Add(this.buttonMakeView);
            this.groupBoxSelection.Controls.Add(this.rexEditBoxSelection);
            this.groupBoxSelection.Font = null;
            this.groupBoxSelection.Name = "groupBoxSelection";
            this.groupBoxSelection.TabStop = false;
            // 
            // buttonMakeView
            // 
            resources.ApplyResources(this.buttonMakeView, "buttonMakeView");
            this.buttonMakeView.AccessibleDescription = null;
            this.buttonMakeView.AccessibleName = null;
            this.buttonMakeView.BackgroundImage = null;
            this.buttonMakeView.Font = null;
            this.buttonMakeView.Name = "buttonMakeView";
            this.buttonMakeView.UseVisualStyleBackColor = true;
            this.buttonMakeView.Click += new System.EventHandler(this.buttonMakeView_Click);
            // 
            // rexEditBoxSelection
            // 
            resources.ApplyResources(this.rexEditBoxSelection, "rexEditBoxSelection");
            this.rexEditBoxSelection.AccessibleDescription = null;
            this.rexEditBoxSelection.AccessibleName = null;
            this.rexEditBoxSelection.BackColor = System.Drawing.SystemColors.Window;
            this.rexEditBoxSelection.BackgroundImage = null;
            this.rexEditBoxSelection.ColorBackgroundDisabled = System.Drawing.Color.LightGray;
            this.rexEditBoxSelection.ColorBackgroundNeutral = System.Drawing.SystemColors.Window;
            this.rexEditBoxSelection.ColorBackgroundStandard = System.Drawing.Color.LightGray;
            this.rexEditBoxSelection.Complex = false;
            this.rexEditBoxSelection.ComplexSpaceSeparator = false;
            this.rexEditBoxSelection.ComplexUnitOnEnd = false;
            this.rexEditBoxSelection.CorrectValue = "";
            this.rexEditBoxSelection.DataType = REX.Controls.Common.EControlType.BASE;
            this.rexEditBoxSelection.Epsilon = 0;
            this.rexEditBoxSelection.Font = null;
            this.rexEditBoxSelection.InvalidCharacters = "";
            this.rexEditBoxSelection.MaxTokens = 0;
            this.rexEditBoxSelection.MinTokens = 0;
            this.rexEditBoxSelection.Name = "rexEditBoxSelection";
            this.rexEditBoxSelection.OnDisableAction = REX.Controls.Common.EOnDisable.EMPTY_TEXT;
            this.rexEditBoxSelection.RangeMax = 0;
            this.rexEditBoxSelection.RangeMin = 0;
            this.rexEditBoxSelection.RememberCorrect = false;
            this.rexEditBoxSelection.RoundingFractional = REX.Controls.Common.EFractialRound.DISABLED;
            this.rexEditBoxSelection.RoundingIncrement = 1E-08;
            this.rexEditBoxSelection.Separator = ".";
            this.rexEditBoxSelection.OriginalTextOnEnter = false;
            this.rexEditBoxSelection.TextChanged += new System.EventHandler(this.rexEditBoxSelection_TextChanged);
            this.rexEditBoxSelection.Leave += new System.EventHandler(this.rexEditBoxSelection_Leave);
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.AccessibleDescription = null;
            this.label14.AccessibleName = null;
            this.label14.Font = null;
            this.label14.Name = "label14";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.AccessibleDescription = null;
            this.label12.AccessibleName = null;
            this.label12.Font = null;
            this.label12.Name = "label12";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.AccessibleDescription = null;
            this.label13.AccessibleName = null;
            this.label13.Font = null;
            this.label13.Name = "label13";
            // 
            // groupBoxLoadContour
            // 
            resources.ApplyResources(this.groupBoxLoadContour, "groupBoxLoadContour");
            this.groupBoxLoadContour.AccessibleDescription = null;
            this.groupBoxLoadContour.AccessibleName = null;
            this.groupBoxLoadContour.BackgroundImage = null;
            this.groupBoxLoadContour.Controls.Add(this.rexEditBoxArea);
            this.groupBoxLoadContour.Controls.Add(this.rexEditBoxTeta);
            this.groupBoxLoadContour.Controls.Add(this.rexEditBoxLy);
            this.groupBoxLoadContour.Controls.Add(this.rexEditBoxLx);
            this.groupBoxLoadContour.Controls.Add(this.label11);
            this.groupBoxLoadContour.Controls.Add(this.label10);
            this.groupBoxLoadContour.Controls.Add(this.buttonAddLoad);
            this.groupBoxLoadContour.Controls.Add(this.label9);
            this.groupBoxLoadContour.Controls.Add(this.label4);
            this.groupBoxLoadContour.Font = null;
            this.groupBoxLoadContour.Name = "groupBoxLoadContour";
            this.groupBoxLoadContour.TabStop = false;
            // 
            // rexEditBoxArea
            // 
            resources.ApplyResources(this.rexEditBoxArea, "rexEditBoxArea");
            this.rexEditBoxArea.AccessibleDescription = null;
            this.rexEditBoxArea.AccessibleName = null;
            this.rexEditBoxArea.BackColor = System.Drawing.SystemColors.Window;
            this.rexEditBoxArea.BackgroundImage = null;
            this.rexEditBoxArea.ColorBackgroundDisabled = System.Drawing.Color.LightGray;
            this.rexEditBoxArea.ColorBackgroundNeutral = System.Drawing.SystemColors.Window;
            this.rexEditBoxArea.ColorBackgroundStandard = System.Drawing.Color.LightGray;
            this.rexEditBoxArea.Complex = false;
            this.rexEditBoxArea.ComplexSpaceSeparator = false;
            this.rexEditBoxArea.ComplexUnitOnEnd = false;
            this.rexEditBoxArea.CorrectValue = "";
            this.rexEditBoxArea.DataType = REX.Controls.Common.EControlType.BASE;
            this.rexEditBoxArea.Epsilon = 0;
            this.rexEditBoxArea.Font = null;
            this.rexEditBoxArea.InvalidCharacters = "";
            this.rexEditBoxArea.MaxTokens = 0;
            this.rexEditBoxArea.MinTokens = 0;
            this.rexEditBoxArea.Name = "rexEditBoxArea";
            this.rexEditBoxArea.OnDisableAction = REX.Controls.Common.EOnDisable.EMPTY_TEXT;
            this.rexEditBoxArea.RangeMax = 0;
            this.rexEditBoxArea.RangeMin = 0;
            this.rexEditBoxArea.RememberCorrect = false;
            this.rexEditBoxArea.RoundingFractional = REX.Controls.Common.EFractialRound.DISABLED;
            this.rexEditBoxArea.RoundingIncrement = 1E-08;
            this.rexEditBoxArea.Separator = ".";
            this.rexEditBoxArea.OriginalTextOnEnter = false;
            // 
            // rexEditBoxTeta
            // 
            resources.ApplyResources(this.rexEditBoxTeta, "rexEditBoxTeta");
            this.rexEditBoxTeta.AccessibleDescription = null;
            this.rexEditBoxTeta.AccessibleName = null;
            this.rexEditBoxTeta.BackColor = System.Drawing.SystemColors.Window;
            this.rexEditBoxTeta.BackgroundImage = null;
            this.rexEditBoxTeta.ColorBackgroundDisabled = System.Drawing.Color.LightGray;
            this.rexEditBoxTeta.ColorBackgroundNeutral = System.Drawing.SystemColors.Window;
            this.rexEditBoxTeta.ColorBackgroundStandard = System.Drawing.Color.LightGray;
            this.rexEditBoxTeta.Complex = false;
            this.rexEditBoxTeta.ComplexSpaceSeparator = false;
            this.rexEditBoxTeta.ComplexUnitOnEnd = false;
            this.rexEditBoxTeta.CorrectValue = "";
            this.rexEditBoxTeta.DataType = REX.Controls.Common.EControlType.BASE;
            this.rexEditBoxTeta.Epsilon = 0;
            this.rexEditBoxTeta.Font = null;
            this.rexEditBoxTeta.InvalidCharacters = "";
            this.rexEditBoxTeta.MaxTokens = 0;
            this.rexEditBoxTeta.MinTokens = 0;
            this.rexEditBoxTeta.Name = "rexEditBoxTeta";
            this.rexEditBoxTeta.OnDisableAction = REX.Controls.Common.EOnDisable.EMPTY_TEXT;
            this.rexEditBoxTeta.RangeMax = 0;
            this.rexEditBoxTeta.RangeMin = 0;
            this.rexEditBoxTeta.RememberCorrect = false;
            this.rexEditBoxTeta.RoundingFractional = REX.Controls.Common.EFractialRound.DISABLED;
            this.rexEditBoxTeta.RoundingIncrement = 1E-08;
            this.rexEditBoxTeta.Separator = ".";
            this.rexEditBoxTeta.OriginalTextOnEnter = false;
            this.rexEditBoxTeta.TextChanged += new System.EventHandler(this.rexEditBoxTeta_TextChanged);
            this.rexEditBoxTeta.Leave += new System.EventHandler(this.rexEditBoxTeta_Leave);
            // 
            // rexEditBoxLy
            // 
            resources.ApplyResources(this.rexEditBoxLy, "rexEditBoxLy");
            this.rexEditBoxLy.AccessibleDescription = null;
            this.rexEditBoxLy.AccessibleName = null;
            this.rexEditBoxLy.BackColor = System.Drawing.SystemColors.Window;
            this.rexEditBoxLy.BackgroundImage = null;
            this.rexEditBoxLy.ColorBackgroundDisabled = System.Drawing.Color.LightGray;
            this.rexEditBoxLy.ColorBackgroundNeutral = System.Drawing.SystemColors.Window;
            this.rexEditBoxLy.ColorBackgroundStandard = System.Drawing.Color.LightGray;
            this.rexEditBoxLy.Complex = false;
            this.rexEditBoxLy.ComplexSpaceSeparator = false;
            this.rexEditBoxLy.ComplexUnitOnEnd = false;
            this.rexEditBoxLy.CorrectValue = "";
            this.rexEditBoxLy.DataType = REX.Controls.Common.EControlType.BASE;
            this.rexEditBoxLy.Epsilon = 0;
            this.rexEditBoxLy.Font = null;
            this.rexEditBoxLy.InvalidCharacters = "";
            this.rexEditBoxLy.MaxTokens = 0;
            this.rexEditBoxLy.MinTokens = 0;
            this.rexEditBoxLy.Name = "rexEditBoxLy";
            this.rexEditBoxLy.OnDisableAction = REX.Controls.Common.EOnDisable.EMPTY_TEXT;
            this.rexEditBoxLy.RangeMax = 0;
            this.rexEditBoxLy.RangeMin = 0;
            this.rexEditBoxLy.RememberCorrect = false;
            this.rexEditBoxLy.RoundingFractional = REX.Controls.Common.EFractialRound.DISABLED;
            this.rexEditBoxLy.RoundingIncrement = 1E-08;
            this.rexEditBoxLy.Separator = ".";
            this.rexEditBoxLy.OriginalTextOnEnter = false;
            this.rexEditBoxLy.TextChanged += new System.EventHandler(this.rexEditBoxLy_TextChanged);
            this.rexEditBoxLy.Leave += new System.EventHandler(this.rexEditBoxLy_Leave);
            // 
            // rexEditBoxLx
            // 
            resources.ApplyResources(this.rexEditBoxLx, "rexEditBoxLx");
            this.rexEditBoxLx.AccessibleDescription = null;
            this.rexEditBoxLx.AccessibleName = null;
            this.rexEditBoxLx.BackColor = System.Drawing.SystemColors.Window;
            this.rexEditBoxLx.BackgroundImage = null;
            this.rexEditBoxLx.ColorBackgroundDisabled = System.Drawing.Color.LightGray;
            this.rexEditBoxLx.ColorBackgroundNeutral = System.Drawing.SystemColors.Window;
            this.rexEditBoxLx.ColorBackgroundStandard = System.Drawing.Color.LightGray;
            this.rexEditBoxLx.Complex = false;
            this.rexEditBoxLx.ComplexSpaceSeparator = false;
            this.rexEditBoxLx.ComplexUnitOnEnd = false;
            this.rexEditBoxLx.CorrectValue = "";
            this.rexEditBoxLx.DataType = REX.Controls.Common.EControlType.BASE;
            this.rexEditBoxLx.Epsilon = 0;
            this.rexEditBoxLx.Font = null;
            this.rexEditBoxLx.InvalidCharacters = "";
            this.rexEditBoxLx.MaxTokens = 0;
            this.rexEditBoxLx.MinTokens = 0;
            this.rexEditBoxLx.Name = "rexEditBoxLx";
            this.rexEditBoxLx.OnDisableAction = REX.Controls.Common.EOnDisable.EMPTY_TEXT;
            this.rexEditBoxLx.RangeMax = 0;
            this.rexEditBoxLx.RangeMin = 0;
            this.rexEditBoxLx.RememberCorrect = false;
            this.rexEditBoxLx.RoundingFractional = REX.Controls.Common.EFractialRound.DISABLED;
            this.rexEditBoxLx.RoundingIncrement = 1E-08;
            this.rexEditBoxLx.Separator = ".";
            this.rexEditBoxLx.OriginalTextOnEnter = false;
            this.rexEditBoxLx.TextChanged += new System.EventHandler(this.rexEditBoxLx_TextChanged);
            this.rexEditBoxLx.Leave += new System.EventHandler(this.rexEditBoxLx_Leave);
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.AccessibleDescription = null;
            this.label11.AccessibleName = null;
            this.label11.Font = null;
            this.label11.Name = "label11";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.AccessibleDescription = null;
            this.label10.AccessibleName = null;
            this.label10.Font = null;
            this.label10.Name = "label10";
            // 
            // buttonAddLoad
            // 
            resources.ApplyResources(this.buttonAddLoad, "buttonAddLoad");
            this.buttonAddLoad.AccessibleDescription = null;
            this.buttonAddLoad.AccessibleName = null;
            this.buttonAddLoad.BackgroundImage = null;
            this.buttonAddLoad.Font = null;
            this.buttonAddLoad.Name = "buttonAddLoad";
            this.buttonAddLoad.UseVisualStyleBackColor = true;
            this.buttonAddLoad.Click += new System.EventHandler(this.buttonAddLoad_Click);
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.AccessibleDescription = null;
            this.label9.AccessibleName = null;
            this.label9.Font = null;
            this.label9.Name = "label9";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.AccessibleDescription = null;
            this.label4.AccessibleName = null;
            this.label4.Font = null;
            this.label4.Name = "label4";
            // 
            // groupBoxLoadCase
            // 
            resources.ApplyResources(this.groupBoxLoadCase, "groupBoxLoadCase");
            this.groupBoxLoadCase.AccessibleDescription = null;
            this.groupBoxLoadCase.AccessibleName = null;
            this.groupBoxLoadCase.BackgroundImage = null;
            this.groupBoxLoadCase.Controls.Add(this.rexEditBoxNewLoadCase);
            this.groupBoxLoadCase.Controls.Add(this.labelNewLoadCase);
            this.groupBoxLoadCase.Font = null;
            this.groupBoxLoadCase.Name = "groupBoxLoadCase";
            this.groupBoxLoadCase.TabStop = false;
            // 
            // rexEditBoxNewLoadCase
            // 
            resources.ApplyResources(this.rexEditBoxNewLoadCase, "rexEditBoxNewLoadCase");
            this.rexEditBoxNewLoadCase.AccessibleDescription = null;
            this.rexEditBoxNewLoadCase.AccessibleName = null;
            this.rexEditBoxNewLoadCase.BackColor = System.Drawing.SystemColors.Window;
            this.rexEditBoxNewLoadCase.BackgroundImage = null;
            this.rexEditBoxNewLoadCase.ColorBackgroundDisabled = System.Drawing.Color.LightGray;
            this.rexEditBoxNewLoadCase.ColorBackgroundNeutral = System.Drawing.SystemColors.Window;
            this.rexEditBoxNewLoadCase.ColorBackgroundStandard = System.Drawing.Color.LightGray;
            this.rexEditBoxNewLoadCase.Complex = false;
            this.rexEditBoxNewLoadCase.ComplexSpaceSeparator = false;
            this.rexEditBoxNewLoadCase.ComplexUnitOnEnd = false;
            this.rexEditBoxNewLoadCase.CorrectValue = "";
            this.rexEditBoxNewLoadCase.DataType = REX.Controls.Common.EControlType.BASE;
            this.rexEditBoxNewLoadCase.Epsilon = 0;
            this.rexEditBoxNewLoadCase.Font = null;
            this.rexEditBoxNewLoadCase.InvalidCharacters = "";
            this.rexEditBoxNewLoadCase.MaxTokens = 0;
            this.rexEditBoxNewLoadCase.MinTokens = 0;
            this.rexEditBoxNewLoadCase.Name = "rexEditBoxNewLoadCase";
            this.rexEditBoxNewLoadCase.OnDisableAction = REX.Controls.Common.EOnDisable.EMPTY_TEXT;
            this.rexEditBoxNewLoadCase.RangeMax = 0;
            this.rexEditBoxNewLoadCase.RangeMin = 0;
            this.rexEditBoxNewLoadCase.RememberCorrect = false;
            this.rexEditBoxNewLoadCase.RoundingFractional = REX.Controls.Common.EFractialRound.DISABLED;
            this.rexEditBoxNewLoadCase.RoundingIncrement = 1E-08;
            this.rexEditBoxNewLoadCase.Separator = ".";
            this.rexEditBoxNewLoadCase.OriginalTextOnEnter = false;
            this.rexEditBoxNewLoadCase.TextChanged += new System.EventHandler(this.rexEditBoxNewLoadCase_TextChanged);
            this.rexEditBoxNewLoadCase.Leave += new System.EventHandler(this.rexEditBoxNewLoadCase_Leave);
            // 
            // labelNewLoadCase
            // 
            resources.ApplyResources(this.labelNewLoadCase, "labelNewLoadCase");
            this.labelNewLoadCase.AccessibleDescription = null;
            this.labelNewLoadCase.AccessibleName = null;
            this.labelNewLoadCase.Font = null;
            this.labelNewLoadCase.Name = "labelNewLoadCase";
            // 
            // groupBoxLoadCenter
            // 
            resources.ApplyResources(this.groupBoxLoadCenter, "groupBoxLoadCenter");
            this.groupBoxLoadCenter.AccessibleDescription = null;
            this.groupBoxLoadCenter.AccessibleName = null;
            this.groupBoxLoadCenter.BackgroundImage = null;
            this.groupBoxLoadCenter.Controls.Add(this.rexEditBoxCenterZ);
            this.groupBoxLoadCenter.Controls.Add(this.rexEditBoxCenterY);
            this.groupBoxLoadCenter.Controls.Add(this.rexEditBoxCenterX);
            this.groupBoxLoadCenter.Controls.Add(this.label12);
            this.groupBoxLoadCenter.Controls.Add(this.label13);
            this.groupBoxLoadCenter.Controls.Add(this.label14);
            this.groupBoxLoadCenter.Font = null;
            this.groupBoxLoadCenter.Name = "groupBoxLoadCenter";
            this.groupBoxLoadCenter.TabStop = false;
            // 
            // rexEditBoxCenterZ
            // 
            resources.ApplyResources(this.rexEditBoxCenterZ, "rexEditBoxCenterZ");
            this.rexEditBoxCenterZ.AccessibleDescription = null;
            this.rexEditBoxCenterZ.AccessibleName = null;
            this.rexEditBoxCenterZ.BackColor = System.Drawing.SystemColors.Window;
            this.rexEditBoxCenterZ.BackgroundImage = null;
            this.rexEditBoxCenterZ.ColorBackgroundDisabled = System.Drawing.Color.LightGray;
            this.rexEditBoxCenterZ.ColorBackgroundNeutral = System.Drawing.SystemColors.Window;
            this.rexEditBoxCenterZ.ColorBackgroundStandard = System.Drawing.Color.LightGray;
            this.rexEditBoxCenterZ.Complex = false;
            this.rexEditBoxCenterZ.ComplexSpaceSeparator = false;
            this.rexEditBoxCenterZ.ComplexUnitOnEnd = false;
            this.rexEditBoxCenterZ.CorrectValue = "";
            this.rexEditBoxCenterZ.DataType = REX.Controls.Common.EControlType.BASE;
            this.rexEditBoxCenterZ.Epsilon = 0;
            this.rexEditBoxCenterZ.Font = null;
            this.rexEditBoxCenterZ.InvalidCharacters = "";
            this.rexEditBoxCenterZ.MaxTokens = 0;
            this.rexEditBoxCenterZ.MinTokens = 0;
            this.rexEditBoxCenterZ.Name = "rexEditBoxCenterZ";
            this.rexEditBoxCenterZ.OnDisableAction = REX.Controls.Common.EOnDisable.EMPTY_TEXT;
            this.rexEditBoxCenterZ.RangeMax = 0;
            this.rexEditBoxCenterZ.RangeMin = 0;
            this.rexEditBoxCenterZ.RememberCorrect = false;
            this.rexEditBoxCenterZ.RoundingFractional = REX.Controls.Common.EFractialRound.DISABLED;
            this.rexEditBoxCenterZ.RoundingIncrement = 1E-08;
            this.rexEditBoxCenterZ.Separator = ".";
            this.rexEditBoxCenterZ.OriginalTextOnEnter = false;
            this.rexEditBoxCenterZ.TextChanged += new System.EventHandler(this.rexEditBoxCenterZ_TextChanged);
            this.rexEditBoxCenterZ.Leave += new System.EventHandler(this.rexEditBoxCenterZ_Leave);
            // 
            // rexEditBoxCenterY
            // 
            resources.ApplyResources(this.rexEditBoxCenterY, "rexEditBoxCenterY");
            this.rexEditBoxCenterY.AccessibleDescription = null;
            this.rexEditBoxCenterY.AccessibleName = null;
            this.rexEditBoxCenterY.BackColor = System.Drawing.SystemColors.Window;
            this.rexEditBoxCenterY.BackgroundImage = null;
            this.rexEditBoxCenterY.ColorBackgroundDisabled = System.Drawing.Color.LightGray;
            this.rexEditBoxCenterY.ColorBackgroundNeutral = System.Drawing.SystemColors.Window;
            this.rexEditBoxCenterY.ColorBackgroundStandard = System.Drawing.Color.LightGray;
            this.rexEditBoxCenterY.Complex = false;
            this.rexEditBoxCenterY.ComplexSpaceSeparator = false;
            this.rexEditBoxCenterY.ComplexUnitOnEnd = false;
            this.rexEditBoxCenterY.CorrectValue = "";
            this.rexEditBoxCenterY.DataType = REX.Controls.Common.EControlType.BASE;
            this.rexEditBoxCenterY.Epsilon = 0;
            this.rexEditBoxCenterY.Font = null;
            this.rexEditBoxCenterY.InvalidCharacters = "";
            this.rexEditBoxCenterY.MaxTokens = 0;
            this.rexEditBoxCenterY.MinTokens = 0;
            this.rexEditBoxCenterY.Name = "rexEditBoxCenterY";
            this.rexEditBoxCenterY.OnDisableAction = REX.Controls.Common.EOnDisable.EMPTY_TEXT;
            this.rexEditBoxCenterY.RangeMax = 0;
            this.rexEditBoxCenterY.RangeMin = 0;
            this.rexEditBoxCenterY.RememberCorrect = false;
            this.rexEditBoxCenterY.RoundingFractional = REX.Controls.Common.EFractialRound.DISABLED;
            this.rexEditBoxCenterY.RoundingIncrement = 1E-08;
            this.rexEditBoxCenterY.Separator = ".";
            this.rexEditBoxCenterY.OriginalTextOnEnter = false;
            this.rexEditBoxCenterY.TextChanged += new System.EventHandler(this.rexEditBoxCenterY_TextChanged);
            this.rexEditBoxCenterY.Leave += new System.EventHandler(this.rexEditBoxCenterY_Leave);
            // 
            // rexEditBoxCenterX
            // 
            resources.ApplyResources(this.rexEditBoxCenterX, "rexEditBoxCenterX");
            this.rexEditBoxCenterX.AccessibleDescription = null;
            this.rexEditBoxCenterX.AccessibleName = null;
            this.rexEditBoxCenterX.BackColor = System.Drawing.SystemColors.Window;
            this.rexEditBoxCenterX.BackgroundImage = null;
            this.rexEditBoxCenterX.ColorBackgroundDisabled = System.Drawing.Color.LightGray;
            this.rexEditBoxCenterX.ColorBackgroundNeutral = System.Drawing.SystemColors.Window;
            this.rexEditBoxCenterX.ColorBackgroundStandard = System.Drawing.Color.LightGray;
            this.rexEditBoxCenterX.Complex = false;
            this.rexEditBoxCenterX.ComplexSpaceSeparator = false;
            this.rexEditBoxCenterX.ComplexUnitOnEnd = false;
            this.rexEditBoxCenterX.CorrectValue = "";
            this.rexEditBoxCenterX.DataType = REX.Controls.Common.EControlType.BASE;
            this.rexEditBoxCenterX.Epsilon = 0;
            this.rexEditBoxCenterX.Font = null;
            this.rexEditBoxCenterX.InvalidCharacters = "";
            this.rexEditBoxCenterX.MaxTokens = 0;
            this.rexEditBoxCenterX.MinTokens = 0;
            this.rexEditBoxCenterX.Name = "rexEditBoxCenterX";
            this.rexEditBoxCenterX.OnDisableAction = REX.Controls.Common.EOnDisable.EMPTY_TEXT;
            this.rexEditBoxCenterX.RangeMax = 0;
            this.rexEditBoxCenterX.RangeMin = 0;
            this.rexEditBoxCenterX.RememberCorrect = false;
            this.rexEditBoxCenterX.RoundingFractional = REX.Controls.Common.EFractialRound.DISABLED;
            this.rexEditBoxCenterX.RoundingIncrement = 1E-08;
            this.rexEditBoxCenterX.Separator = ".";
            this.rexEditBoxCenterX.OriginalTextOnEnter = false;
            this.rexEditBoxCenterX.TextChanged += new System.EventHandler(this.rexEditBoxCenterX_TextChanged);
            this.rexEditBoxCenterX.Leave += new System.EventHandler(this.rexEditBoxCenterX_Leave);
            // 
            // groupBoxHelicopter
            // 
            resources.ApplyResources(this.groupBoxHelicopter, "groupBoxHelicopter");
            this.groupBoxHelicopter.AccessibleDescription = null;
            this.groupBoxHelicopter.AccessibleName = null;
            this.groupBoxHelicopter.BackgroundImage = null;
            this.groupBoxHelicopter.Controls.Add(this.rexEditBoxForce);
            this.groupBoxHelicopter.Controls.Add(this.rexEditBoxMass);
            this.groupBoxHelicopter.Controls.Add(this.label2);
            this.groupBoxHelicopter.Controls.Add(this.label1);
            this.groupBoxHelicopter.Font = null;
            this.groupBoxHelicopter.Name = "groupBoxHelicopter";
            this.groupBoxHelicopter.TabStop = false;
            // 
            // rexEditBoxForce
            // 
            resources.ApplyResources(this.rexEditBoxForce, "rexEditBoxForce");
            this.rexEditBoxForce.AccessibleDescription = null;
            this.rexEditBoxForce.AccessibleName = null;
            this.rexEditBoxForce.BackColor = System.Drawing.SystemColors.Window;
            this.rexEditBoxForce.BackgroundImage = null;
            this.rexEditBoxForce.ColorBackgroundDisabled = System.Drawing.Color.LightGray;
            this.rexEditBoxForce.ColorBackgroundNeutral = System.Drawing.SystemColors.Window;
            this.rexEditBoxForce.ColorBackgroundStandard = System.Drawing.Color.LightGray;
            this.rexEditBoxForce.Complex = false;
            this.rexEditBoxForce.ComplexSpaceSeparator = false;
            this.rexEditBoxForce.ComplexUnitOnEnd = false;
            this.rexEditBoxForce.CorrectValue = "";
            this.rexEditBoxForce.DataType = REX.Controls.Common.EControlType.BASE;
            this.rexEditBoxForce.Epsilon = 0;
            this.rexEditBoxForce.Font = null;
            this.rexEditBoxForce.InvalidCharacters = "";
            this.rexEditBoxForce.MaxTokens = 0;
            this.rexEditBoxForce.MinTokens = 0;
            this.rexEditBoxForce.Name = "rexEditBoxForce";
            this.rexEditBoxForce.OnDisableAction = REX.Controls.Common.EOnDisable.EMPTY_TEXT;
            this.rexEditBoxForce.RangeMax = 0;
            this.rexEditBoxForce.RangeMin = 0;
            this.rexEditBoxForce.RememberCorrect = false;
            this.rexEditBoxForce.RoundingFractional = REX.Controls.Common.EFractialRound.DISABLED;
            this.rexEditBoxForce.RoundingIncrement = 1E-08;
            this.rexEditBoxForce.Separator = ".";
            this.rexEditBoxForce.OriginalTextOnEnter = false;
            // 
            // rexEditBoxMass
            // 
            resources.ApplyResources(this.rexEditBoxMass, "rexEditBoxMass");
            this.rexEditBoxMass.AccessibleDescription = null;
            this.rexEditBoxMass.AccessibleName = null;
            this.rexEditBoxMass.BackColor = System.Drawing.SystemColors.Window;
            this.rexEditBoxMass.BackgroundImage = null;
            this.rexEditBoxMass.ColorBackgroundDisabled = System.Drawing.Color.LightGray;
            this.rexEditBoxMass.ColorBackgroundNeutral = System.Drawing.SystemColors.Window;
            this.rexEditBoxMass.ColorBackgroundStandard = System.Drawing.Color.LightGray;
            this.rexEditBoxMass.Complex = false;
            this.rexEditBoxMass.ComplexSpaceSeparator = false;
            this.rexEditBoxMass.ComplexUnitOnEnd = false;
            this.rexEditBoxMass.CorrectValue = "";
            this.rexEditBoxMass.DataType = REX.Controls.Common.EControlType.BASE;
            this.rexEditBoxMass.Epsilon = 0;
            this.rexEditBoxMass.Font = null;
            this.rexEditBoxMass.InvalidCharacters = "";
            this.rexEditBoxMass.MaxTokens = 0;
            this.rexEditBoxMass.MinTokens = 0;
            this.rexEditBoxMass.Name = "rexEditBoxMass";
            this.rexEditBoxMass.OnDisableAction = REX.Controls.Common.EOnDisable.EMPTY_TEXT;
            this.rexEditBoxMass.RangeMax = 0;
            this.rexEditBoxMass.RangeMin = 0;
            this.rexEditBoxMass.RememberCorrect = false;
            this.rexEditBoxMass.RoundingFractional = REX.Controls.Common.EFractialRound.DISABLED;
            this.rexEditBoxMass.RoundingIncrement = 1E-08;
            this.rexEditBoxMass.Separator = ".";
            this.rexEditBoxMass.OriginalTextOnEnter = false;
            this.rexEditBoxMass.TextChanged += new System.EventHandler(this.rexEditBoxMass_TextChanged);
            this.rexEditBoxMass.Leave += new System.EventHandler(this.rexEditBoxMass_Leave);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.AccessibleDescription = null;
            this.label2.AccessibleName = null;
            this.label2.Font = null;
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.AccessibleDescription = null;
            this.label1.AccessibleName = null;
            this.label1.Font = null;
            this.label1.Name = "label1";
            // 
            // groupBoxPressure
            // 
            resources.ApplyResources(this.groupBoxPressure, "groupBoxPressure");
            this.groupBoxPressure.AccessibleDescription = null;
            this.groupBoxPressure.AccessibleName = null;
            this.groupBoxPressure.BackgroundImage = null;
            this.groupBoxPressure.Controls.Add(this.label8);
            this.groupBoxPressure.Controls.Add(this.label7);
            this.groupBoxPressure.Controls.Add(this.label3);
            this.groupBoxPressure.Controls.Add(this.rexEditBoxPz);
            this.groupBoxPressure.Controls.Add(this.rexEditBoxPy);
            this.groupBoxPressure.Controls.Add(this.rexEditBoxPx);
            this.groupBoxPressure.Font = null;
            this.groupBoxPressure.Name = "groupBoxPressure";
            this.groupBoxPressure.TabStop = false;
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.AccessibleDescription = null;
            this.label8.AccessibleName = null;
            this.label8.Font = null;
            this.label8.Name = "label8";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.AccessibleDescription = null;
            this.label7.AccessibleName = null;
            this.label7.Font = null;
            this.label7.Name = "label7";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.AccessibleDescription = null;
            this.label3.AccessibleName = null;
            this.label3.Font = null;
            this.label3.Name = "label3";
            // 
            // rexEditBoxPz
            // 
            resources.ApplyResources(this.rexEditBoxPz, "rexEditBoxPz");
            this.rexEditBoxPz.AccessibleDescription = null;
            this.rexEditBoxPz.AccessibleName = null;
            this.rexEditBoxPz.BackColor = System.Drawing.SystemColors.Window;
            this.rexEditBoxPz.BackgroundImage = null;
            this.rexEditBoxPz.ColorBackgroundDisabled = System.Drawing.Color.LightGray;
            this.rexEditBoxPz.ColorBackgroundNeutral = System.Drawing.SystemColors.Window;
            this.rexEditBoxPz.ColorBackgroundStandard = System.Drawing.Color.LightGray;
            this.rexEditBoxPz.Complex = false;
            this.rexEditBoxPz.ComplexSpaceSeparator = false;
            this.rexEditBoxPz.ComplexUnitOnEnd = false;
            this.rexEditBoxPz.CorrectValue = "";
            this.rexEditBoxPz.DataType = REX.Controls.Common.EControlType.BASE;
            this.rexEditBoxPz.Epsilon = 0;
            this.rexEditBoxPz.Font = null;
            this.rexEditBoxPz.InvalidCharacters = "";
            this.rexEditBoxPz.MaxTokens = 0;
            this.rexEditBoxPz.MinTokens = 0;
            this.rexEditBoxPz.Name = "rexEditBoxPz";
            this.rexEditBoxPz.OnDisableAction = REX.Controls.Common.EOnDisable.EMPTY_TEXT;
            this.rexEditBoxPz.RangeMax = 0;
            this.rexEditBoxPz.RangeMin = 0;
            this.rexEditBoxPz.RememberCorrect = false;
            this.rexEditBoxPz.RoundingFractional = REX.Controls.Common.EFractialRound.DISABLED;
            this.rexEditBoxPz.RoundingIncrement = 1E-08;
            this.rexEditBoxPz.Separator = ".";
            this.rexEditBoxPz.OriginalTextOnEnter = false;
            // 
            // rexEditBoxPy
            // 
            resources.ApplyResources(this.rexEditBoxPy, "rexEditBoxPy");
            this.rexEditBoxPy.AccessibleDescription = null;
            this.rexEditBoxPy.AccessibleName = null;
            this.rexEditBoxPy.BackColor = System.Drawing.SystemColors.Window;
            this.rexEditBoxPy.BackgroundImage = null;
            this.rexEditBoxPy.ColorBackgroundDisabled = System.Drawing.Color.LightGray;
            this.rexEditBoxPy.ColorBackgroundNeutral = System.Drawing.SystemColors.Window;
            this.rexEditBoxPy.ColorBackgroundStandard = System.Drawing.Color.LightGray;
            this.rexEditBoxPy.Complex = false;
            this.rexEditBoxPy.ComplexSpaceSeparator = false;
            this.rexEditBoxPy.ComplexUnitOnEnd = false;
            this.rexEditBoxPy.CorrectValue = "";
            this.rexEditBoxPy.DataType = REX.Controls.Common.EControlType.BASE;
            this.rexEditBoxPy.Epsilon = 0;
            this.rexEditBoxPy.Font = null;
            this.rexEditBoxPy.InvalidCharacters = "";
            this.rexEditBoxPy.MaxTokens = 0;
            this.rexEditBoxPy.MinTokens = 0;
            this.rexEditBoxPy.Name = "rexEditBoxPy";
            this.rexEditBoxPy.OnDisableAction = REX.Controls.Common.EOnDisable.EMPTY_TEXT;
            this.rexEditBoxPy.RangeMax = 0;
            this.rexEditBoxPy.RangeMin = 0;
            this.rexEditBoxPy.RememberCorrect = false;
            this.rexEditBoxPy.RoundingFractional = REX.Controls.Common.EFractialRound.DISABLED;
            this.rexEditBoxPy.RoundingIncrement = 1E-08;
            this.rexEditBoxPy.Separator = ".";
            this.rexEditBoxPy.OriginalTextOnEnter = false;
            // 
            // rexEditBoxPx
            // 
            resources.ApplyResources(this.rexEditBoxPx, "rexEditBoxPx");
            this.rexEditBoxPx.AccessibleDescription = null;
            this.rexEditBoxPx.AccessibleName = null;
            this.rexEditBoxPx.BackColor = System.Drawing.SystemColors.Window;
            this.rexEditBoxPx.BackgroundImage = null;
            this.rexEditBoxPx.ColorBackgroundDisabled = System.Drawing.Color.LightGray;
            this.rexEditBoxPx.ColorBackgroundNeutral = System.Drawing.SystemColors.Window;
            this.rexEditBoxPx.ColorBackgroundStandard = System.Drawing.Color.LightGray;
            this.rexEditBoxPx.Complex = false;
            this.rexEditBoxPx.ComplexSpaceSeparator = false;
            this.rexEditBoxPx.ComplexUnitOnEnd = false;
            this.rexEditBoxPx.CorrectValue = "";
            this.rexEditBoxPx.DataType = REX.Controls.Common.EControlType.BASE;
            this.rexEditBoxPx.Epsilon = 0;
            this.rexEditBoxPx.Font = null;
            this.rexEditBoxPx.InvalidCharacters = "";
            this.rexEditBoxPx.MaxTokens = 0;
            this.rexEditBoxPx.MinTokens = 0;
            this.rexEditBoxPx.Name = "rexEditBoxPx";
            this.rexEditBoxPx.OnDisableAction = REX.Controls.Common.EOnDisable.EMPTY_TEXT;
            this.rexEditBoxPx.RangeMax = 0;
            this.rexEditBoxPx.RangeMin = 0;
            this.rexEditBoxPx.RememberCorrect = false;
            this.rexEditBoxPx.RoundingFractional = REX.Controls.Common.EFractialRound.DISABLED;
            this.rexEditBoxPx.RoundingIncrement = 1E-08;
            this.rexEditBoxPx.Separator = ".";
            this.rexEditBoxPx.OriginalTextOnEnter = false;
            // 
            // pictureBoxHelicopter
            // 
            resources.ApplyResources(this.pictureBoxHelicopter, "pictureBoxHelicopter");
            this.pictureBoxHelicopter.AccessibleDescription = null;
            this.pictureBoxHelicopter.AccessibleName = null;
            this.pictureBoxHelicopter.BackgroundImage = null;
            this.pictureBoxHelicopter.Font = null;
            this.pictureBoxHelicopter.ImageLocation = null;
            this.pictureBoxHelicopter.Name = "pictureBoxHelicopter";
            this.pictureBoxHelicopter.TabStop = false;
            // 
            // SubHelicopter
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.pictureBoxHelicopter);
            this.Controls.Add(this.groupBoxPressure);
            this.Controls.Add(this.groupBoxHelicopter);
            this.Controls.Add(this.groupBoxLoadCenter);
            this.Controls.Add(this.groupBoxDirection);
            this.Controls.Add(this.groupBoxLoadContour);
            this.Controls.Add(this.groupBoxSelection);
            this.Controls.Add(this.groupBoxLoadCase);
            this.Font = null;
            this.Name = "SubHelicopter";
            this.groupBoxDirection.ResumeLayout(false);
            this.groupBoxDirection.PerformLayout();
            this.groupBoxSelection.ResumeLayout(false);
            this.groupBoxSelection.PerformLayout();
            this.groupBoxLoadContour.ResumeLayout(false);
            this.groupBoxLoadContour.PerformLayout();
            this.groupBoxLoadCase.ResumeLayout(false);
            this.groupBoxLoadCase.PerformLayout();
            this.groupBoxLoadCenter.ResumeLayout(false);
            this.groupBoxLoadCenter.PerformLayout();
            this.groupBoxHelicopter.ResumeLayout(false);
            this.groupBoxHelicopter.PerformLayout();
            this.groupBoxPressure.ResumeLayout(false);
            this.groupBoxPressure.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHelicopter)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
