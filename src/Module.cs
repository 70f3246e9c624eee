/*
 * Hosts an exceptional-load module in the REX framework. ExtensionModule.Run loads the engine and
 * creates Application, whose OnCreateApplication installs a FoundationApplication that owns one
 * Extension. That Extension owns the Data and Results objects, builds the helicopter, explosion
 * and notes dialogs and three layout pages in two groups, and forwards each lifecycle callback to
 * a Robot-specific extension when the host product is Robot. Data keeps the helicopter and
 * explosion load parameters, fills defaults per units system and persists a fixed subset of them
 * in a binary layout whose field order OnSave and OnLoad must share. Saving first pulls values
 * from the dialogs through OnSetData, and loading pushes them back through OnSetDialogs.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Autodesk.REX.Framework;
using System.Runtime.Serialization;
using System.Xml;
using REX.Common;
using REX.API;
using REX.Controls;
using REX.Controls.Common;

namespace REX.NTC2008ExceptionalLoad
{
	/// <summary>
	/// Object the framework creates for the module; its only job here is to attach the
	/// FoundationApplication that supplies versions, texts, identity and the extension.
	/// </summary>
	public class Application : REXFoundationApplication
	{
        protected override void OnCreateApplication()
        {
            base.OnCreateApplication();
            // The base setup runs first, then ApplicationRef is pointed at a new
            // FoundationApplication, whose constructor in turn builds the Extension with its Data
            // and Results.
            ApplicationRef = new FoundationApplication();
		}
	}

    /// <summary>
    /// Describes the module to the framework and owns its single Extension, built in the
    /// constructor so GetExtension and GetText work as soon as the object exists.
    /// </summary>
    public class FoundationApplication : REXApplication
    {
        private Extension AppExtension;

        public FoundationApplication()
            : base()
        {
            // Extension's constructor also creates Data and Results, and Data creates its
            // serializable companion, so constructing this object builds the whole data model at
            // once.
            AppExtension = new Extension(this);
        }

        public override bool OnCreate()
        {
            return true;
        }

        public override REXExtension GetExtension()
        {
            return AppExtension;
        }

        public override string GetVersion(REXVersionType Version)
        {
            // Foundation interface, managed DIDs and API version share one value, module and
            // module app versions share another, and any other version type falls through to an
            // empty string.
            switch (Version)
            {
                case REXVersionType.FOUNDATION_INTERFACE_VERSION:
                case REXVersionType.FOUNDATION_MANAGED_DIDS:
                case REXVersionType.FOUNDATION_API_VERSION:
                    return "1.0";
                case REXVersionType.MODULE_APP_VERSION:
                    return "2.3";
                case REXVersionType.MODULE_VERSION:
                    return "2.3";
            }
            return "";
        }

        public override string GetText(string Name)
        {
            // Every text request goes to Extension.OnGetText, which tries two fixed keys, then the
            // Robot extension, then the resource table.
            return AppExtension.OnGetText(Name);
        }

        public override Guid GetUniqueId()
        {
            // The Guid is parsed from the same literal on every call, so the module reports one
            // stable identifier.
            return new Guid("{00000000-f1c0-4bd7-99ab-8fe52096a796}");
        }
    }

    /// <summary>
    /// Serializable companion of Data that the formatter-based OnSave and OnLoad overloads of Data
    /// write and read as a whole object.
    /// </summary>
    [Serializable]
    internal class DataSerializable : REXExtensionDataSerializable
    {
        private Data DataRef;

        public DataSerializable()
            : base()
        {
        }

        protected DataSerializable(SerializationInfo info, StreamingContext ctx)
        {
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext ctx)
        {
        }

        public void SetDataReference(Data data)
        {
            DataRef = data;
        }
    }

    /// <summary>
    /// Holds the helicopter and explosion load parameters as public fields; OnSetDefaults fills
    /// them per units system, and the binary OnSave and OnLoad persist only a fixed subset.
    /// </summary>
    internal class Data : REXData
    {
        /// <summary>
        /// Helicopter fields; OnSave writes only the load case name, direction X Y Z, mass, center
        /// X Y Z, Lx, Ly and Teta, so selection, area, force and the pressure components are not
        /// persisted.
        /// </summary>
        public string HelicopterSelection;
        public double HelicopterDirectionX;
        public double HelicopterDirectionY;
        public double HelicopterDirectionZ;
        public double HelicopterLx;
        public double HelicopterLy;
        public double HelicopterTeta;
        public double HelicopterArea;
        public double HelicopterMass;
        public double HelicopterForce;
        public double HelicopterCenterX;
        public double HelicopterCenterY;
        public double HelicopterCenterZ;
        public double HelicopterPressureX;
        public double HelicopterPressureY;
        public double HelicopterPressureZ;
        public string HelicopterNewLoadCaseName;

        /// <summary>
        /// Explosion fields; OnSave writes the load case name, Av, V, Pv, the four interval values,
        /// P2 and ExplosionCheckAvV, so selection, the Pd values and the remaining fields are not
        /// persisted.
        /// </summary>
        public string ExplosionSelection;
        public string ExplosionNewLoadCaseName;
        public double ExplosionAv ;
        public double ExplosionV ;
        public double ExplosionPdCaseA;
        public double ExplosionPdCaseB;
        public double ExplosionPd;
        public double ExplosionPv;
        public double ExplosionT1T2;
        public double ExplosionT2T3;
        public double ExplosionT3T4;
        public double ExplosionT4T5;
        public double ExplosionP2;
        public bool ExplosionCheckAvV;
       
        /// <summary>
        /// Gates LoadResultsOnUI and PrintResults in Extension; defaults set it to false and
        /// neither OnSave nor OnLoad touches it.
        /// </summary>
        public bool LoadCaseAdded;

        /// <summary>
        /// Companion object used only by the formatter-based save and load overloads; the load
        /// overload replaces this reference with the deserialized instance.
        /// </summary>
        internal DataSerializable DataSerializableRef;

        public Data(REXExtension Ext)
            : base(Ext)
        {
            // OnLoad reads the binary fields only when VersionLoaded is 1 or more; with a lower
            // loaded version it reads nothing and still returns true.
            VersionCurrent = 1;
            DataSerializableRef = new DataSerializable();

          
        }

        public Extension ThisMainExtension
        {
            // The cast holds because Extension constructs Data with itself as the extension
            // argument.
            get { return (Extension)ThisExtension; }
        }

        /// <summary>
        /// Both branches assign the same values except the footprint sides: metric uses 2 by 2,
        /// giving area 4, British uses 6.56 by 6.56, giving area 43.0336. A units system other than
        /// these two leaves every field as it was.
        /// </summary>
        protected override void OnSetDefaults(REXUnitsSystemType UnitsSystem) {

            if (UnitsSystem == REXUnitsSystemType.REU_BRITISH)
            {
                HelicopterSelection = "";
                HelicopterNewLoadCaseName = NTC2008ExceptionalLoad.Resources.Strings.Texts.HelicopterNewLoadCaseName;
                HelicopterDirectionX = 0;
                HelicopterDirectionY = 0;
                HelicopterDirectionZ = -1;
                HelicopterLx = 6.56;
                HelicopterLy = 6.56;
                HelicopterTeta = 0;
                // Area is derived once from the default sides here; it is neither written by
                // OnSave nor recomputed by OnLoad.
                HelicopterArea = HelicopterLx * HelicopterLy;
                HelicopterMass = 10000;

                HelicopterCenterX = 0;
                HelicopterCenterY = 0;
                HelicopterCenterZ = 0;
                HelicopterPressureX = 0;
                HelicopterPressureY = 0;
                HelicopterPressureZ = 0;

                ExplosionNewLoadCaseName = NTC2008ExceptionalLoad.Resources.Strings.Texts.ExplosionNewLoadCaseName;
                ExplosionT1T2=0.6;
                ExplosionT2T3 = 1.2;
                ExplosionT3T4 = 1.6;
                ExplosionT4T5 = 2.0;
                ExplosionP2 = 100.0;
                ExplosionAv = 1.0;
                ExplosionV = 10.0;              
                ExplosionPv = 10000.0;

                LoadCaseAdded = false;
                ExplosionCheckAvV = true;
                ExplosionSelection = "";
            }
        
            if (UnitsSystem == REXUnitsSystemType.REU_METRIC)
            {
                HelicopterSelection = "";
                HelicopterNewLoadCaseName = NTC2008ExceptionalLoad.Resources.Strings.Texts.HelicopterNewLoadCaseName;
                HelicopterDirectionX = 0;
                HelicopterDirectionY = 0;
                HelicopterDirectionZ = -1;
                HelicopterLx = 2;
                HelicopterLy = 2;
                HelicopterTeta = 0;
                HelicopterArea = HelicopterLx * HelicopterLy;
                HelicopterMass = 10000;

                HelicopterCenterX = 0;
                HelicopterCenterY = 0;
                HelicopterCenterZ = 0;
                HelicopterPressureX = 0;
                HelicopterPressureY = 0;
                HelicopterPressureZ = 0;

                ExplosionNewLoadCaseName = NTC2008ExceptionalLoad.Resources.Strings.Texts.ExplosionNewLoadCaseName;
                ExplosionT1T2 = 0.6;
                ExplosionT2T3 = 1.2;
                ExplosionT3T4 = 1.6;
                ExplosionT4T5 = 2.0;
                ExplosionP2 = 100.0;
                ExplosionAv = 1.0;
                ExplosionV = 10.0;
                ExplosionPv = 10000.0;

                LoadCaseAdded = false;
                ExplosionCheckAvV = true;
                ExplosionSelection = "";
            }

        }

        protected override bool OnSave(ref System.IO.BinaryWriter Data)
        {
            // Runs Extension.OnSetData before any write, which calls SetData on both dialogs and
            // on the Robot extension when present, so the fields are written as they stand after
            // that step.
            ThisExtension.OnSetData();

           
            // BinaryWriter stores no names or tags, only raw values in sequence, so every write
            // below must keep exactly the type and position of the matching read in OnLoad.
            Data.Write(HelicopterNewLoadCaseName);
            Data.Write(HelicopterDirectionX);
            Data.Write(HelicopterDirectionY);
            Data.Write(HelicopterDirectionZ);
            Data.Write(HelicopterMass);
            Data.Write(HelicopterCenterX);
            Data.Write(HelicopterCenterY);
            Data.Write(HelicopterCenterZ);
            Data.Write(HelicopterLx);
            Data.Write(HelicopterLy);
            Data.Write(HelicopterTeta);
  
            Data.Write(ExplosionNewLoadCaseName);
            Data.Write(ExplosionAv);
            Data.Write(ExplosionV);
            Data.Write(ExplosionPv);
            // The four interval values go out in reverse, T4T5 first down to T1T2, and OnLoad
            // reads them in that same reversed order.
            Data.Write(ExplosionT4T5);
            Data.Write(ExplosionT3T4);
            Data.Write(ExplosionT2T3);
            Data.Write(ExplosionT1T2);
            Data.Write(ExplosionP2);
            Data.Write(ExplosionCheckAvV);
  
            return true;
        }

        private void SetToDefaulf(IUnitObject uniObj)
        {
            System.Windows.Forms.MessageBox.Show(uniObj.UnitSymbol);
        }

        private void ControlErrorsBeforeSave()
        {
            List<IUnitObject> list = ThisExtension.DFM.GetObjectsOfNotOkState();
            System.Windows.Forms.MessageBox.Show(list.Count.ToString());
            foreach (IUnitObject unitObj in list)
            {
                if (unitObj.DataType == EControlType.ReadEditControl)
                    SetDefaults();
            }

        }

        protected override bool OnLoad(ref System.IO.BinaryReader Data)
        {
            // Reads follow OnSave's order one for one; an extra, missing or reordered field would
            // shift every later value, or hit the end of the stream and throw
            // EndOfStreamException.
            if (VersionLoaded >= 1)
            {

                HelicopterNewLoadCaseName = Data.ReadString();
                HelicopterDirectionX = Data.ReadDouble();
                HelicopterDirectionY = Data.ReadDouble();
                HelicopterDirectionZ = Data.ReadDouble();
                HelicopterMass = Data.ReadDouble();
                HelicopterCenterX = Data.ReadDouble();
                HelicopterCenterY = Data.ReadDouble();
                HelicopterCenterZ = Data.ReadDouble();
                HelicopterLx = Data.ReadDouble();
                HelicopterLy = Data.ReadDouble();
                HelicopterTeta = Data.ReadDouble();

                ExplosionNewLoadCaseName = Data.ReadString();
                ExplosionAv = Data.ReadDouble();
                ExplosionV = Data.ReadDouble();
                ExplosionPv = Data.ReadDouble();
                ExplosionT4T5 = Data.ReadDouble();
                ExplosionT3T4 = Data.ReadDouble();
                ExplosionT2T3 = Data.ReadDouble();
                ExplosionT1T2 = Data.ReadDouble();
                ExplosionP2 = Data.ReadDouble();
                ExplosionCheckAvV = Data.ReadBoolean();
  
                // Once the fields are read, OnSetDialogs hands them to both dialogs through
                // SetDialog and selects layout L1, so a load that reads data ends on the
                // helicopter page.
                ThisExtension.OnSetDialogs();

            }
            return true;
        }

        protected override bool OnSave(ref System.IO.Stream DataStream, ref IFormatter DataFormater)
        {
            // When the companion object is null nothing is written, and the save still reports
            // success.
            if (DataSerializableRef != null)
                DataFormater.Serialize(DataStream, DataSerializableRef);

            return true;
        }
        protected override bool OnLoad(ref System.IO.Stream DataStream, ref IFormatter DataFormater)
        {
            // Whatever the formatter reads replaces the current companion; the cast throws if the
            // stream holds an object of another type.
            DataSerializableRef = (DataSerializable)DataFormater.Deserialize(DataStream);
            
            return true;
        }
    }

	/// <summary>
	/// Runs the module as a dedicated standalone application; Run returns true only when the engine
	/// loads, the application is created and its window is shown.
	/// </summary>
	public class ExtensionModule
	{

        private Application AppRef;

		public bool Run()
		{
            try
            {
                AppRef = new Application();

                REXContext Ctx = new REXContext();
                Ctx.Control.Mode = REXMode.REM_DEDICATED;
                Ctx.Control.ControlMode = REXControlMode.REC_APPLICATION;
                Ctx.Product.Type = default(REXInterfaceType); /* selection depending on environment */

                // The context is passed by ref to both LoadEngine and Create; Create is attempted
                // only after the engine loads, and Show only after Create succeeds.
                if (new REXEnvironment(REXConst.ENG_DedicatedVersionName).LoadEngine(ref Ctx))
                {
                    if (AppRef.Create(ref Ctx))
                    {
                        AppRef.Show();
                        return true;
                    }
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
		}
    }

    public class ExtensionAPIAutomation : REXExtensionObject, IAutomation
    {

        public ExtensionAPIAutomation(REXExtension Ext)
            : base(Ext)
        {
        }

        internal Extension ThisMainExtension
        {
            get { return (Extension)ThisExtension; }
        }

        #region IAutomation Members

        public int Compare(object st_element, object nd_element)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public int Execute(object element, string template)
        {
            throw new Exception("The method or operation is not implemented.");
        }
        
        public bool IsOwner(object element)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public bool IsValidTemplate(object element, string template)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public int Compare(REXElementData ElementData, REXElementData CmpElementData)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public REXElementData GetElementData(object Element)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public bool IsValidTemplate(REXElementData ElementData, string Template)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public int Execute(List<object> Element, string Template, bool Progress)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        List<string> IAutomation.Execute(List<object> Element, string Template, bool Progress)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        List<string> IAutomation.Execute(object Element, string Template)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        #endregion
    }

    /// <summary>
    /// API object handed out by Extension.GetAPI; it builds its automation object once in the
    /// constructor and exposes no reinforcement interface.
    /// </summary>
    public class ExtensionAPI : REXExtensionObject, IExtensionAPI
    {
        private ExtensionAPIAutomation AutomationRef;

        public ExtensionAPI(REXExtension Ext)
            : base(Ext)
        {
            // The automation object is tied to the same extension as this API object.
            AutomationRef = new ExtensionAPIAutomation(ThisExtension);
        }

        internal Extension ThisMainExtension
        {
            get { return (Extension)ThisExtension; }
        }

        #region IExtensionAPI Members

        public IAutomation Automation
        {
            get { return AutomationRef; }
        }

        public IReinforcement Reinforcement
        {
            get { return null; }
        }
        #endregion
    }

    /// <summary>
    /// Settings object created on demand by Extension.GetSettings; OnParse accepts every XML node
    /// without reading it, so no settings file changes module behavior.
    /// </summary>
    internal class ExtensionSettings : REXExtensionSettings
    {
        public ExtensionSettings(REXExtension Ext)
            : base(Ext)
        {
        }

        internal Extension ThisMainExtension
        {
            get { return (Extension)ThisExtension; }
        }

        public override bool OnParse(XmlNode Node)
        {
            return true;
        }
        
    }

    /// <summary>
    /// Central module object: owns Data and Results from construction, creates dialogs, layout,
    /// form, control, API and settings when the framework asks for them, and passes each lifecycle
    /// call on to the Robot extension when one exists.
    /// </summary>
    internal class Extension : REXExtension
    {
        private Data DataRef;
        private Results ResultsRef;
        private REX.NTC2008ExceptionalLoad.Resources.Dialogs.MainForm FormRef;
        private REX.NTC2008ExceptionalLoad.Resources.Dialogs.MainControl ControlRef;

        public REX.NTC2008ExceptionalLoad.Resources.Dialogs.SubHelicopter Helicopter;
        public REX.NTC2008ExceptionalLoad.Resources.Dialogs.SubExplosion Explosion;

        public REX.NTC2008ExceptionalLoad.Resources.Dialogs.SubNotes Notes;

        private ExtensionSettings ExtensionSettingsRef;
        private ExtensionAPI ExtensionAPIRef;
        /// <summary>
        /// Set only in OnInitialize and only for the Robot product; each forwarding method
        /// null-checks it, so without it the module's own handling runs alone.
        /// </summary>
        private IREXExtension ExtensionRef;
       

        public Extension(REXApplication App) :
            base(App)
        {
            // Data and Results are created here and never reassigned, so the Data and Results
            // properties and GetData and GetResults never return null.
            DataRef = new Data(this);
            ResultsRef = new Results(this);
        }

        public override bool OnInitialize()
        {
            // Only the Robot product gets a product-specific extension; for any other product
            // ExtensionRef stays null.
            if (ThisApplication.Context2.Product.Type == REXInterfaceType.REN_ROBOT)
            {
                ExtensionRef = new Main.Robot.ExtensionRobot(this);
            }
            if (ExtensionRef != null)
            {
                // If the Robot extension fails to initialize, false is returned before
                // base.OnInitialize runs.
                if (!ExtensionRef.OnInitialize())
                    return false;
            }
            return base.OnInitialize();
        }

        public override void OnCreate()
        {
            base.OnCreate();
            if (ExtensionRef != null)
            {
                ExtensionRef.OnCreate();
            }
        }

        public override void OnCreateDialogs()
        {
            base.OnCreateDialogs();

            // The three dialogs exist only after this method; OnCreateLayout, OnSetDialogs,
            // OnSetData and OnUpdateDialogs all dereference these fields and so depend on it
            // running first.
            Helicopter = new REX.NTC2008ExceptionalLoad.Resources.Dialogs.SubHelicopter(this);
            Explosion = new REX.NTC2008ExceptionalLoad.Resources.Dialogs.SubExplosion(this);
            Notes = new REX.NTC2008ExceptionalLoad.Resources.Dialogs.SubNotes(this);

            if (ExtensionRef != null)
            {
                ExtensionRef.OnCreateDialogs();
            }
        }

        public override void OnCreateLayout()
        {
            base.OnCreateLayout();

            System.SetCaption();

            
            // The two masks share no bits, so the combined option value is their sum, 96769.
            Layout.ConstOptions = 14336;
            Layout.ConstOptions |= 82433;

            Image HelicopterImage = REX.NTC2008ExceptionalLoad.Properties.Resources.ICON_helicopter;
            Image ExplosionImage = REX.NTC2008ExceptionalLoad.Properties.Resources.ICON_Explosion;
            Image NoteImage = REX.NTC2008ExceptionalLoad.Properties.Resources.ICON_Note;

            // The load group holds L1 with the helicopter dialog and L2 with the explosion dialog;
            // the report group holds L3, which has no dialog and whose activation sends RunNote in
            // OnActivateLayout.
            Layout.AddLayout(new REXLayoutItem(REXLayoutItem.LayoutType.LYT_Group,
                REX.NTC2008ExceptionalLoad.Resources.Strings.Texts.LayoutItemLoad,
                "",
                REX.NTC2008ExceptionalLoad.Resources.Strings.Texts.LayoutItemLoad
                ));

            Layout.AddLayout(new REXLayoutItem(REXLayoutItem.LayoutType.LYT_Layout,
                "L1",
                REX.NTC2008ExceptionalLoad.Resources.Strings.Texts.LayoutItemLoad,
                REX.NTC2008ExceptionalLoad.Resources.Strings.Texts.LayoutItemHelicopter,
                2,
                Helicopter,
                null,
                 HelicopterImage
                 ));

            Layout.AddLayout(new REXLayoutItem(REXLayoutItem.LayoutType.LYT_Layout,
                "L2",
                REX.NTC2008ExceptionalLoad.Resources.Strings.Texts.LayoutItemLoad,
                REX.NTC2008ExceptionalLoad.Resources.Strings.Texts.LayoutItemExplosion,
                2,
                Explosion,
                null,
                 ExplosionImage
                 ));


            Layout.AddLayout(new REXLayoutItem(REXLayoutItem.LayoutType.LYT_Group,
                REX.NTC2008ExceptionalLoad.Resources.Strings.Texts.LayoutItemReport,
                REX.NTC2008ExceptionalLoad.Resources.Strings.Texts.LayoutItemReport,
                REX.NTC2008ExceptionalLoad.Resources.Strings.Texts.LayoutItemResults
                ));

            Layout.AddLayout(new REXLayoutItem(REXLayoutItem.LayoutType.LYT_Layout,
                "L3",
                REX.NTC2008ExceptionalLoad.Resources.Strings.Texts.LayoutItemReport,
                REX.NTC2008ExceptionalLoad.Resources.Strings.Texts.LayoutItemResults,
                8,
                null,
                null,
                NoteImage
                 ));

            // Only L1 and L2 get the print menu item on their disable list; L3, the results page,
            // keeps it.
            Layout.GetItem("L1").DisableCommands.Add("ToolStripMenuItemPrint");
            Layout.GetItem("L2").DisableCommands.Add("ToolStripMenuItemPrint");

            
            if (ExtensionRef != null)
            {
                ExtensionRef.OnCreateLayout();
            }
        }

        public override void OnSetDialogs()
        {
            base.OnSetDialogs();
           
            // Data.OnLoad calls this method after reading fields, and SelectLayout then moves the
            // user to the helicopter page.
            Helicopter.SetDialog();
            Explosion.SetDialog();

            Layout.SelectLayout("L1");

            if (ExtensionRef != null)
            {
                ExtensionRef.OnSetDialogs();
            }

          
           
        }

        public override void OnSetData()
        {
            base.OnSetData();

            // Data's binary OnSave calls this method before writing, so it runs on every save
            // through that overload.
            Helicopter.SetData();
            Explosion.SetData();

            if (ExtensionRef != null)
            {
                ExtensionRef.OnSetData();
            }
           
        }

        public override void OnUpdateDialogs()
        {
            // BeginInvoke posts the update to the thread that owns the dialog's handle and returns
            // without waiting for it to run.
            Helicopter.BeginInvoke(Helicopter.delegateUpdateButtonState);

            // BeginInvoke requires a created window handle, so the explosion button update is
            // skipped until that control has one.
            if (Explosion.IsHandleCreated)
            {
                Explosion.BeginInvoke(Explosion.updateButtonsStates);
            }

            

            base.OnUpdateDialogs();
        }

        public override bool OnDataLoad()
        {
            return true;
        }

        public override void OnDataLoaded(bool Result)
        {
        }

        public override bool OnDataSave()
        {
            
            return true ;
        }

        public override void OnDataSaved(bool Result)
        {
        }

        public override bool OnClear(out bool Implemented)
        {
            // Reports that clearing is not handled by this module while still returning success.
            Implemented = false;
            return true;
        }

        public override bool OnLoadTemplate()
        {
            return true;
        }

        public override bool OnSaveTemplate()
        {
            return true;
        }

        public override bool OnCanRun()
        {
            bool ret = true;

            if (ExtensionRef != null)
            {
                // The non-short-circuit & still calls the Robot check; with no Robot extension the
                // method returns true.
                ret = ret & ExtensionRef.OnCanRun();
            }
            return ret;
        }

        public override void OnRun()
        {
            // Base run comes first, then the Robot run; this class adds no computation of its own
            // to the run step.
            base.OnRun();

            if (ExtensionRef != null)
            {
                ExtensionRef.OnRun();
            }

           
        }

        public override void OnShowResults()
        {
            base.OnShowResults();
            if (ExtensionRef != null)
            {
                ExtensionRef.OnShowResults();
            }
        }

        public override bool OnCanClose(REXCanCloseType Type)
        {
            bool ret = true;
            if (ExtensionRef != null)
            {
                // Both the Robot check and base.OnCanClose run even when the first returns false,
                // since & does not short-circuit; closing is allowed only when both return true.
                ret = ret & ExtensionRef.OnCanClose(Type);
            }
            ret = ret & base.OnCanClose(Type);

          

            return ret;
        }

        public override void OnClose()
        {
            base.OnClose();
            if (ExtensionRef != null)
            {
                ExtensionRef.OnClose();
            }
        }

        public override void OnActivateLayout(REXLayoutItem LItem, bool Activate)
        {
            base.OnActivateLayout(LItem, Activate);

            if (Activate)
            {
                // Activating the results page builds a custom command named RunNote, the same
                // string OnCommand matches to load the note page.
                if (LItem.Name == "L3")
                {
                    REXCommand NoteCommand = new REXCommand(REXCommandType.Custom, "RunNote");
                    Command(ref NoteCommand);
                }
            }

            if (ExtensionRef != null)
            {
                ExtensionRef.OnActivateLayout(LItem, Activate);
            }
        }

        public override void OnErrorSelected(REXErrorsEventArgs e)
        {
            base.OnErrorSelected(e);
            if (ExtensionRef != null)
            {
                ExtensionRef.OnErrorSelected(e);
            }
        }

        public override void OnPreferencesChanged()
        {
            // BeforeParamsChange and AfterParamsChange wrap both the base handler and the Robot
            // handler, so both run inside one parameter-change bracket.
            DFM.BeforeParamsChange();
            base.OnPreferencesChanged();

            if (ExtensionRef != null)
            {
                ExtensionRef.OnPreferencesChanged();
            }

            DFM.AfterParamsChange();
        }

        public override string OnGetText(string Name)
        {
            // Lookup order is the two fixed keys, then a non-empty Robot text, then the resource
            // table, where ResourceManager.GetString yields null for an unknown name.
            if (Name == "REX_ModuleDescription")
            {
                return REX.NTC2008ExceptionalLoad.Resources.Strings.Texts.REX_ModuleDescription;
            }
            if (Name == "REX_VersionInfo")
            {
                return REX.NTC2008ExceptionalLoad.Resources.Strings.Texts.REX_VersionInfo;
            }
            if (ExtensionRef != null)
            {
                string s = ExtensionRef.OnGetText(Name);
                if (!string.IsNullOrEmpty(s)) return s;
            }
            return REX.NTC2008ExceptionalLoad.Resources.Strings.Texts.ResourceManager.GetString(Name);
        }

        public override object OnCommand(ref REXCommand CommandStruct)
        {
            // The Robot extension answers first; RunNote and Print are still handled here whatever
            // it returned, and the base handler runs only when its result is null, which is also
            // the case with no Robot extension.
            object ret = null;
            if (ExtensionRef != null)
            {
                ret = ExtensionRef.OnCommand(ref CommandStruct);
            }

            if (((string)CommandStruct.CommandObject) == "RunNote")
            {
                LoadResultsOnUI();
            }

            if (((string)CommandStruct.CommandObject) == "Print")
            {
                PrintResults();
            }

            if (ret == null)
                return base.OnCommand(ref CommandStruct);
            return ret;
        }

        private void LoadResultsOnUI()
        {
            // Nothing loads until LoadCaseAdded is true. The path joins the user location, a
            // backslash, the extension name and .mht: location Loc and name Ext give Loc\Ext.mht.
            if (this.Data.LoadCaseAdded)
            {
                string Path = GetREXEnvironment().GetUserLocation() + "\\" + ThisApplication.Context2.Extension.Name + ".mht";
                UI.LoadNoteUrl(Path);
                UI.GetNoteWebBrowser().Refresh();
            }
        }

    

        private void PrintResults()
        {
            // With a load case added, the browser already holding the note page is refreshed and
            // its print dialog opened; otherwise only a message box appears.
            if (this.Data.LoadCaseAdded)
            {
                UI.GetNoteWebBrowser().Refresh();
                UI.GetNoteWebBrowser().ShowPrintDialog();
            }
            else
                global::System.Windows.Forms.MessageBox.Show(NTC2008ExceptionalLoad.Resources.Strings.Texts.MessageBox_NoNote);
        }

        public override object OnEvent(ref REXEvent EventStruct)
        {
            // Same fallback as OnCommand: the base handler runs only when the Robot extension is
            // missing or returns null.
            object ret = null;
            if (ExtensionRef != null)
            {
                ret = ExtensionRef.OnEvent(ref EventStruct);
            }
            if (ret == null)
                return base.OnEvent(ref EventStruct);
            return ret;
        }

        public override object Command(ref REXCommand CommandStruct)
        {
            return base.Command(ref CommandStruct);
        }

        public override object Event(ref REXEvent EventStruct)
        {
            return base.Event(ref EventStruct);
        }

        public override bool Create()
        {
            return base.Create();
        }

        public override void Setup()
        {
            base.Setup();
        }

        public REX.NTC2008ExceptionalLoad.Resources.Dialogs.MainControl MainControl()
        {
            // Created on first use and returned as the same instance afterwards; GetControl goes
            // through this method.
            if (ControlRef == null)
                ControlRef = new REX.NTC2008ExceptionalLoad.Resources.Dialogs.MainControl(this);
            return ControlRef;
        }

        public override REXExtensionForm GetForm()
        {
            // The form is created once on first request and reused after that, like the control.
            if (FormRef == null)
                FormRef = new Resources.Dialogs.MainForm(this);
            return FormRef;
        }

        public override REXExtensionControl GetControl()
        {
            return MainControl();
        }

        public Data Data
        {
            get { return DataRef; }
        }

        public Results Results
        {
            get { return ResultsRef; }
        }

        public override object GetAPI()
        {
			// The API object is created on first request and reused, so callers share one
			// automation object.
			if (ExtensionAPIRef == null)
                ExtensionAPIRef = new ExtensionAPI(this);
            return ExtensionAPIRef;
        }

        public override REXResults GetResults()
        {
            return ResultsRef;
        }

        public override REXData GetData()
        {
            return DataRef;
        }

        public override REXExtensionSettings GetSettings()
        {
            // Settings are created on first request and reused; their OnParse ignores the node
            // content.
            if (ExtensionSettingsRef == null)
                ExtensionSettingsRef = new ExtensionSettings(this);
            return ExtensionSettingsRef;
        }

    }
}
