// Stand-in for the REX framework's extension classes (REX.Common), which the host gives the module
// and which are not to be had here. It holds only the members that src/ calls: the application,
// the extension and its hooks, the data, the layout of pages, the commands.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using System.Xml;
using Autodesk.REX.Framework;

namespace REX.Common;

public enum REXVersionType { FOUNDATION_INTERFACE_VERSION, FOUNDATION_MANAGED_DIDS, FOUNDATION_API_VERSION, MODULE_APP_VERSION, MODULE_VERSION }

public enum REXCanCloseType { Close }

public enum REXCommandType { Custom }

public class REXCommand
{
    public REXCommand(REXCommandType type, object commandObject)
    {
        Type = type;
        CommandObject = commandObject;
    }

    public REXCommandType Type { get; }
    public object CommandObject { get; }
}

public class REXEvent
{
}

public class REXErrorsEventArgs : EventArgs
{
}

public abstract class REXApplication
{
    public REXContext Context2 { get; internal set; }
    public REXExtension ThisExtension => GetExtension();

    public abstract bool OnCreate();
    public abstract REXExtension GetExtension();
    public abstract string GetVersion(REXVersionType Version);
    public abstract string GetText(string Name);
    public abstract Guid GetUniqueId();
}

/// <summary>
/// The hooks that an extension hands on to a layer of its own, such as the one for its host.
/// </summary>
public interface IREXExtension
{
    bool OnInitialize();
    void OnCreate();
    void OnCreateDialogs();
    void OnCreateLayout();
    void OnSetDialogs();
    void OnSetData();
    bool OnCanRun();
    void OnRun();
    void OnShowResults();
    bool OnCanClose(REXCanCloseType Type);
    void OnClose();
    void OnActivateLayout(REXLayoutItem LItem, bool Activate);
    void OnErrorSelected(REXErrorsEventArgs e);
    void OnPreferencesChanged();
    string OnGetText(string Name);
    object OnCommand(ref REXCommand CommandStruct);
    object OnEvent(ref REXEvent EventStruct);
}

public abstract class REXExtension
{
    protected REXExtension(REXApplication App)
    {
        ThisApplication = App;
        Layout = new REXLayout(this);
        System = new REXSystem(this);
    }

    public REXApplication ThisApplication { get; }
    public REXLayout Layout { get; }
    public REXSystem System { get; }
    public REXDFM DFM { get; } = new REXDFM();
    public REXUI UI { get; } = new REXUI();
    public REXRobot Robot { get; } = new REXRobot();

    /// <summary>
    /// True once the module has marked its data as changed.
    /// </summary>
    public bool ContextChanged { get; private set; }

    public void SetContext() => ContextChanged = true;

    public REXEnvironment GetREXEnvironment() => new REXEnvironment(REXConst.ENG_DedicatedVersionName);

    public ROHTMLLib.IXHTMLDocument ROHTMLDocument() => new ROHTMLLib.XHTMLDocument();

    /// <summary>
    /// Runs the hooks that create the extension, in order, and stops at one that refuses.
    /// </summary>
    public virtual bool Create()
    {
        if (!OnInitialize())
            return false;
        OnCreate();
        GetData().SetDefaults();
        OnCreateDialogs();
        OnCreateLayout();
        OnSetDialogs();
        return true;
    }

    public virtual void Setup()
    {
    }

    public virtual bool OnInitialize() => true;
    public virtual void OnCreate() { }
    public virtual void OnCreateDialogs() { }
    public virtual void OnCreateLayout() { }
    public virtual void OnSetDialogs() { }
    public virtual void OnSetData() { }
    public virtual void OnUpdateDialogs() { }
    public virtual void OnRun() { }
    public virtual void OnShowResults() { }
    public virtual bool OnCanClose(REXCanCloseType Type) => true;
    public virtual void OnClose() { }
    public virtual void OnActivateLayout(REXLayoutItem LItem, bool Activate) { }
    public virtual void OnErrorSelected(REXErrorsEventArgs e) { }
    public virtual void OnPreferencesChanged() { }
    public virtual object OnCommand(ref REXCommand CommandStruct) => null;
    public virtual object OnEvent(ref REXEvent EventStruct) => null;
    public virtual object Command(ref REXCommand CommandStruct) => OnCommand(ref CommandStruct);
    public virtual object Event(ref REXEvent EventStruct) => OnEvent(ref EventStruct);

    public abstract bool OnDataLoad();
    public abstract void OnDataLoaded(bool Result);
    public abstract bool OnDataSave();
    public abstract void OnDataSaved(bool Result);
    public abstract bool OnClear(out bool Implemented);
    public abstract bool OnLoadTemplate();
    public abstract bool OnSaveTemplate();
    public abstract bool OnCanRun();
    public abstract string OnGetText(string Name);
    public abstract REXExtensionForm GetForm();
    public abstract REXExtensionControl GetControl();
    public abstract object GetAPI();
    public abstract REXResults GetResults();
    public abstract REXData GetData();
    public abstract REXExtensionSettings GetSettings();
}

public class REXExtensionObject
{
    public REXExtensionObject(REXExtension Ext)
    {
        ThisExtension = Ext;
    }

    public REXExtension ThisExtension { get; }
}

public class REXResults : REXExtensionObject
{
    public REXResults(REXExtension Ext)
        : base(Ext)
    {
    }
}

public abstract class REXExtensionSettings : REXExtensionObject
{
    protected REXExtensionSettings(REXExtension Ext)
        : base(Ext)
    {
    }

    public abstract bool OnParse(XmlNode Node);
}

[Serializable]
public abstract class REXExtensionDataSerializable : ISerializable
{
    public abstract void GetObjectData(SerializationInfo info, StreamingContext ctx);
}

/// <summary>
/// The module's data. A data file holds VersionCurrent, then what OnSave writes to the binary
/// writer, then what it serializes to the stream.
/// </summary>
public abstract class REXData : REXExtensionObject
{
    protected REXData(REXExtension Ext)
        : base(Ext)
    {
    }

    public int VersionCurrent { get; protected set; }
    public int VersionLoaded { get; private set; }

    public void SetDefaults() => OnSetDefaults(ThisExtension.ThisApplication.Context2.UnitsSystem);

    protected abstract void OnSetDefaults(REXUnitsSystemType UnitsSystem);
    protected abstract bool OnSave(ref BinaryWriter Data);
    protected abstract bool OnLoad(ref BinaryReader Data);
    protected abstract bool OnSave(ref Stream DataStream, ref IFormatter DataFormater);
    protected abstract bool OnLoad(ref Stream DataStream, ref IFormatter DataFormater);

    public bool Save(string path)
    {
        using FileStream file = File.Create(path);
        Stream stream = file;
        BinaryWriter writer = new BinaryWriter(stream);
        IFormatter formatter = new BinaryFormatter();
        writer.Write(VersionCurrent);
        bool saved = OnSave(ref writer);
        writer.Flush();
        return saved && OnSave(ref stream, ref formatter);
    }

    public bool Load(string path)
    {
        using FileStream file = File.OpenRead(path);
        Stream stream = file;
        BinaryReader reader = new BinaryReader(stream);
        IFormatter formatter = new BinaryFormatter();
        VersionLoaded = reader.ReadInt32();
        return OnLoad(ref reader) && OnLoad(ref stream, ref formatter);
    }
}

/// <summary>
/// The window's caption and other system texts of the extension.
/// </summary>
public class REXSystem
{
    readonly REXExtension extension;

    internal REXSystem(REXExtension extension)
    {
        this.extension = extension;
    }

    public string Caption { get; private set; }

    public void SetCaption() => Caption = extension.OnGetText("REX_ModuleDescription");
}

/// <summary>
/// The host's model, here the RobotOM stand-in's application.
/// </summary>
public class REXRobot
{
    public object RobotApplication { get; } = new RobotOM.RobotApplication();
}

public class REXLayoutItem
{
    public enum LayoutType { LYT_Group, LYT_Layout }

    public REXLayoutItem(LayoutType type, string name, string parent, string text)
        : this(type, name, parent, text, 0, null, null, null)
    {
    }

    /// <summary>
    /// A page under the group named parent. A page with no dialog shows the note view.
    /// </summary>
    public REXLayoutItem(LayoutType type, string name, string parent, string text, int options, REXExtensionControl dialog, Control view, Image image)
    {
        Type = type;
        Name = name;
        Parent = parent;
        Text = text;
        Dialog = dialog;
        Image = image;
    }

    public LayoutType Type { get; }
    public string Name { get; }
    public string Parent { get; }
    public string Text { get; }
    public REXExtensionControl Dialog { get; }
    public Image Image { get; }

    /// <summary>
    /// Names of the window's menu items that are disabled while this page is selected.
    /// </summary>
    public List<string> DisableCommands { get; } = new List<string>();
}

/// <summary>
/// The groups and pages of the window, and the page that is selected.
/// </summary>
public class REXLayout
{
    readonly REXExtension extension;
    readonly List<REXLayoutItem> items = new List<REXLayoutItem>();

    internal REXLayout(REXExtension extension)
    {
        this.extension = extension;
    }

    public int ConstOptions { get; set; }
    public IReadOnlyList<REXLayoutItem> Items => items;
    public REXLayoutItem Current { get; private set; }

    /// <summary>
    /// Raised after the selected page changed.
    /// </summary>
    public event Action Changed;

    public void AddLayout(REXLayoutItem item) => items.Add(item);

    public REXLayoutItem GetItem(string name) => items.Find(i => i.Name == name);

    public void SelectLayout(string name)
    {
        REXLayoutItem old = Current;
        Current = GetItem(name);
        if (old != null)
            extension.OnActivateLayout(old, false);
        extension.OnActivateLayout(Current, true);
        Changed?.Invoke();
    }
}

public class REXExtensionControl : UserControl
{
    public REXExtensionControl(REXExtension Ext)
    {
        ThisExtension = Ext;
    }

    public REXExtension ThisExtension { get; }
    public REXApplication ThisApplication => ThisExtension.ThisApplication;
}
