// Stand-in for the REX framework's engine (Autodesk.REX.Framework), which the host gives the
// module and which is not to be had here. It holds only the members that src/ calls: the engine,
// its context, the unit fields and the application's life cycle.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using REX.Common;
using REX.Controls.Common;
using REX.Controls.Forms;

namespace Autodesk.REX.Framework;

public enum REXMode { REM_DEDICATED }

public enum REXControlMode { REC_APPLICATION }

public enum REXInterfaceType { REN_NONE, REN_ROBOT }

public enum REXUnitsSystemType { REU_METRIC, REU_BRITISH }

public enum EUnitType { SLOPE, LENGTH, ANGLE, MASS, FORCE, AREA = 19, VOLUME = 20, PRESSURE = 33, TIME = 40, PERCENT = 56, TEXT = 59 }

public static class REXConst
{
    public const string ENG_DedicatedVersionName = "Dedicated";
}

public class REXContext
{
    public REXControlContext Control { get; } = new REXControlContext();
    public REXProductContext Product { get; } = new REXProductContext();
    public REXExtensionContext Extension { get; } = new REXExtensionContext();
    public REXUnitsSystemType UnitsSystem { get; set; }
}

public class REXControlContext
{
    public REXMode Mode { get; set; }
    public REXControlMode ControlMode { get; set; }
}

public class REXProductContext
{
    public REXInterfaceType Type { get; set; }
}

public class REXExtensionContext
{
    public string Name { get; set; }
}

public class REXEnvironment
{
    public REXEnvironment(string engineName)
    {
    }

    /// <summary>
    /// The engine here is the RobotOM host's, in metric units. The extension is named after the
    /// assembly that loads the engine.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool LoadEngine(ref REXContext context)
    {
        context.Product.Type = REXInterfaceType.REN_ROBOT;
        context.Extension.Name = Assembly.GetCallingAssembly().GetName().Name;
        context.UnitsSystem = REXUnitsSystemType.REU_METRIC;
        return true;
    }

    /// <summary>
    /// The folder REX in the user's local application data, for example ~/.local/share/REX.
    /// </summary>
    public string GetUserLocation()
    {
        string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "REX");
        Directory.CreateDirectory(folder);
        return folder;
    }
}

public class REXFoundationApplication
{
    public REXApplication ApplicationRef { get; protected set; }

    protected virtual void OnCreateApplication()
    {
    }

    public bool Create(ref REXContext context)
    {
        OnCreateApplication();
        ApplicationRef.Context2 = context;
        return ApplicationRef.OnCreate() && ApplicationRef.GetExtension().Create();
    }

    /// <summary>
    /// Shows the extension's window and returns when it closes.
    /// </summary>
    public void Show()
    {
        System.Windows.Forms.Application.Run(ApplicationRef.GetExtension().GetForm());
    }
}

/// <summary>
/// The unit fields: edit boxes registered under a name. This stand-in has one units system, so
/// base units are shown as they are.
/// </summary>
public class REXDFM
{
    readonly Dictionary<string, REXEditBox> boxes = new Dictionary<string, REXEditBox>();

    public void AddUnitObject(IUnitObject unitObject, string name, EUnitType unitType, int flags)
    {
        REXEditBox box = (REXEditBox)unitObject;
        box.UnitType = unitType;
        boxes[name] = box;
        box.RefreshValidationStatus();
    }

    public void SetBaseMinValue(string name, bool forcePass, double value)
    {
        boxes[name].Min = value;
        boxes[name].RefreshValidationStatus();
    }

    public void SetBaseMaxValue(string name, bool forcePass, double value)
    {
        boxes[name].Max = value;
        boxes[name].RefreshValidationStatus();
    }

    /// <summary>
    /// A text box is valid while this validation accepts its text.
    /// </summary>
    public void SetUserValidation(string name, Func<string, IUnitObject, bool> validation)
    {
        boxes[name].UserValidation = validation;
        boxes[name].RefreshValidationStatus();
    }

    /// <summary>
    /// Shows the value with at most two decimals. GetDataBase gives the exact value back as long
    /// as the text is not edited.
    /// </summary>
    public void SetDataBase(string name, double value)
    {
        REXEditBox box = boxes[name];
        box.ShownValue = value;
        box.ShownText = (value + 0.0).ToString("0.##", CultureInfo.InvariantCulture);
        box.Text = box.ShownText;
    }

    public double GetDataBase(string name)
    {
        REXEditBox box = boxes[name];
        if (box.Text == box.ShownText)
            return box.ShownValue;
        return double.TryParse(box.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out double value) ? value : 0;
    }

    public void SetDataText(string name, string text)
    {
        boxes[name].Text = text;
    }

    public string GetDataText(string name) => boxes[name].Text;

    public List<IUnitObject> GetObjectsOfNotOkState() =>
        boxes.Values.Where(b => b.ControlState != EControlState.CORRECT).Cast<IUnitObject>().ToList();

    /// <summary>
    /// With one units system a change of preferences converts nothing.
    /// </summary>
    public void BeforeParamsChange()
    {
    }

    public void AfterParamsChange()
    {
    }
}
