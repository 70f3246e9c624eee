// Stand-in for RobotOM, the host's structural model API, which is not to be had here. It holds
// only the members that src/ calls. The model is read from the text file named by the environment
// variable ROBOT_MODEL: one panel a line, its number and then x y z of each contour point, or an
// existing load case as "case <number> <name>" ('#' starts a comment line). Every change that the
// module makes to the model is printed on standard output.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace RobotOM;

public enum IRobotObjectType { I_OT_PANEL = 4 }

public enum IRobotCaseNature { I_CN_ACCIDENTAL = 5, I_CN_POSITIONING_LOADS }

public enum IRobotCaseAnalizeType { I_CAT_STATIC_LINEAR = 1, I_CAT_DYNAMIC_MODAL, I_CAT_TIME_HISTORIES }

public enum IRobotLoadRecordType { I_LRT_UNIFORM, I_LRT_UNIFORM_IN_CONTOUR }

public enum IRobotLoadRecordAttribute { I_LRA_UNI_PROJECTION = 100, I_LRA_PLC_CONTOUR_POINTS_COUNT }

public enum IRobotViewType { I_VT_FRONT }

public enum IRobotViewDisplayAttributes { I_VDA_SHOW_LOCAL_AXIS, I_VDA_SHOW_UCS }

public interface IRobotGeoPoint3D
{
    double X { get; }
    double Y { get; }
    double Z { get; }
}

public class RobotGeoPoint3D : IRobotGeoPoint3D
{
    public double X { get; set; }
    public double Y { get; set; }
    public double Z { get; set; }

    public override string ToString() => "(" + Model.Text(X) + ", " + Model.Text(Y) + ", " + Model.Text(Z) + ")";
}

static class Model
{
    internal static string Text(double value) => (Math.Round(value, 4) + 0.0).ToString("0.####", CultureInfo.InvariantCulture);
}

public class RobotApplication
{
    public RobotProject Project { get; } = new RobotProject(Environment.GetEnvironmentVariable("ROBOT_MODEL"));
}

public class RobotProject
{
    internal RobotProject(string modelPath)
    {
        Structure = new RobotStructure(modelPath);
    }

    public RobotStructure Structure { get; }
    public RobotViewMngr ViewMngr { get; } = new RobotViewMngr();
}

public class RobotStructure
{
    readonly Dictionary<int, RobotPanel> panels = new Dictionary<int, RobotPanel>();

    internal RobotStructure(string modelPath)
    {
        SortedSet<int> cases = new SortedSet<int>();
        foreach (string line in modelPath == null ? new string[0] : File.ReadAllLines(modelPath))
        {
            string[] fields = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            if (fields.Length == 0 || fields[0].StartsWith("#"))
                continue;
            if (fields[0] == "case")
            {
                cases.Add(int.Parse(fields[1]));
                continue;
            }
            double[] c = fields.Skip(1).Select(f => double.Parse(f, CultureInfo.InvariantCulture)).ToArray();
            panels[int.Parse(fields[0])] = new RobotPanel(Enumerable.Range(0, c.Length / 3)
                .Select(i => new RobotGeoPoint3D { X = c[3 * i], Y = c[3 * i + 1], Z = c[3 * i + 2] }).ToList());
        }
        Selections = new RobotSelections(panels.Keys);
        Objects = new RobotObjects(panels);
        Cases = new RobotCases(panels.Keys, cases);
    }

    public RobotSelections Selections { get; }
    public RobotObjects Objects { get; }
    public RobotCases Cases { get; }
}

public class RobotSelections
{
    readonly ICollection<int> panels;

    internal RobotSelections(ICollection<int> panels)
    {
        this.panels = panels;
    }

    public IRobotSelection Create(IRobotObjectType type) =>
        new RobotSelection(type == IRobotObjectType.I_OT_PANEL ? panels : new int[0], null);
}

public interface IRobotSelection
{
    int Count { get; }
    void FromText(string text);
    int Get(int index);
    string ToText();
}

class RobotSelection : IRobotSelection
{
    readonly ICollection<int> existing;
    readonly Action<RobotSelection> changed;
    List<int> numbers = new List<int>();

    internal RobotSelection(ICollection<int> existing, Action<RobotSelection> changed)
    {
        this.existing = existing;
        this.changed = changed;
    }

    public int Count => numbers.Count;

    /// <summary>
    /// Takes numbers and ranges such as "1 3to5" and keeps the existing objects among them.
    /// Throws on a word it can't read, and then keeps the selection it had.
    /// </summary>
    public void FromText(string text)
    {
        SortedSet<int> found = new SortedSet<int>();
        foreach (string word in text.Split((char[])null, StringSplitOptions.RemoveEmptyEntries))
        {
            Match range = Regex.Match(word, @"^(\d+)(?:to(\d+))?$", RegexOptions.IgnoreCase);
            if (!range.Success)
                throw new ArgumentException("The selection can't read \"" + word + "\".");
            int first = int.Parse(range.Groups[1].Value);
            int last = range.Groups[2].Success ? int.Parse(range.Groups[2].Value) : first;
            found.UnionWith(existing.Where(n => n >= first && n <= last));
        }
        numbers = found.ToList();
        changed?.Invoke(this);
    }

    public int Get(int index) => numbers[index - 1];

    public string ToText() => string.Join(" ", numbers);
}

public class RobotObjects
{
    readonly Dictionary<int, RobotPanel> panels;

    internal RobotObjects(Dictionary<int, RobotPanel> panels)
    {
        this.panels = panels;
    }

    public IRobotObjObject Get(int number) => panels[number];
}

public interface IRobotObjObject
{
    RobotObjPart Main { get; }
}

class RobotPanel : IRobotObjObject
{
    internal RobotPanel(List<RobotGeoPoint3D> contour)
    {
        Main = new RobotObjPart(new RobotGeoContour(contour));
    }

    public RobotObjPart Main { get; }
}

public class RobotObjPart
{
    internal RobotObjPart(RobotGeoContour geometry)
    {
        Geometry = geometry;
    }

    public RobotGeoContour Geometry { get; }
}

public class RobotGeoContour
{
    internal RobotGeoContour(List<RobotGeoPoint3D> points)
    {
        Segments = new RobotGeoSegments(points.Select(p => new RobotGeoSegment(p)).ToList());
    }

    public RobotGeoSegments Segments { get; }
}

public class RobotGeoSegments
{
    readonly List<RobotGeoSegment> segments;

    internal RobotGeoSegments(List<RobotGeoSegment> segments)
    {
        this.segments = segments;
    }

    public int Count => segments.Count;

    public RobotGeoSegment Get(int index) => segments[index - 1];
}

/// <summary>
/// A straight side of a contour, from P1 to the next segment's P1.
/// </summary>
public class RobotGeoSegment
{
    internal RobotGeoSegment(RobotGeoPoint3D p1)
    {
        P1 = p1;
    }

    public RobotGeoPoint3D P1 { get; }
}

public class RobotCases
{
    readonly ICollection<int> panels;
    readonly SortedSet<int> numbers;

    internal RobotCases(ICollection<int> panels, SortedSet<int> numbers)
    {
        this.panels = panels;
        this.numbers = numbers;
    }

    /// <summary>
    /// The lowest case number that no case holds.
    /// </summary>
    public int FreeNumber => Enumerable.Range(1, numbers.Count + 1).First(n => !numbers.Contains(n));

    public IRobotSimpleCase CreateSimple(int number, string name, IRobotCaseNature nature, IRobotCaseAnalizeType analysis)
    {
        if (!numbers.Add(number))
            throw new InvalidOperationException("Case " + number + " already exists.");
        Console.WriteLine("case " + number + " \"" + name + "\": nature " + nature + ", analysis " + analysis);
        return new RobotSimpleCase(number, panels);
    }

    public IRobotTimeHistoryFunctionList TimeHistoryFunctions { get; } = new RobotTimeHistoryFunctionList();
}

public interface IRobotSimpleCase
{
    int Number { get; }
    RobotLoadRecords Records { get; }
    object GetAnalysisParams();
    void SetAnalysisParams(object parameters);
}

class RobotSimpleCase : IRobotSimpleCase
{
    internal RobotSimpleCase(int number, ICollection<int> panels)
    {
        Number = number;
        Records = new RobotLoadRecords(number, panels);
    }

    public int Number { get; }
    public RobotLoadRecords Records { get; }

    public object GetAnalysisParams() => new RobotTimeHistoryAnalysisParams();

    /// <summary>
    /// This stub only prints the parameters, whereas Robot stores them in the case.
    /// GetAnalysisParams here returns a new object on every call, so a set value is never read
    /// back.
    /// </summary>
    public void SetAnalysisParams(object parameters) =>
        Console.WriteLine("case " + Number + " time-history parameters: " + parameters);
}

public class RobotLoadRecords
{
    readonly int caseNumber;
    readonly ICollection<int> panels;
    int count;

    internal RobotLoadRecords(int caseNumber, ICollection<int> panels)
    {
        this.caseNumber = caseNumber;
        this.panels = panels;
    }

    public IRobotLoadRecord Create(IRobotLoadRecordType type)
    {
        count++;
        RobotLoadRecord record = new RobotLoadRecord("case " + caseNumber + " record " + count + " (" + type + ")", panels);
        Console.WriteLine(record.Name + " created");
        return record;
    }
}

public interface IRobotLoadRecord
{
    IRobotSelection Objects { get; }
    void SetValue(int index, double value);
}

public interface IRobotLoadRecordInContour : IRobotLoadRecord
{
    void SetContourPoint(int index, double x, double y, double z);
}

class RobotLoadRecord : IRobotLoadRecordInContour
{
    internal RobotLoadRecord(string name, ICollection<int> panels)
    {
        Name = name;
        Objects = new RobotSelection(panels, s => Console.WriteLine(Name + ": objects " + s.ToText()));
    }

    internal string Name { get; }
    public IRobotSelection Objects { get; }

    public void SetValue(int index, double value)
    {
        string attribute = Enum.IsDefined(typeof(IRobotLoadRecordAttribute), index)
            ? ((IRobotLoadRecordAttribute)index).ToString() : "value " + index;
        Console.WriteLine(Name + ": " + attribute + " = " + Model.Text(value));
    }

    public void SetContourPoint(int index, double x, double y, double z) =>
        Console.WriteLine(Name + ": contour point " + index + " = " + new RobotGeoPoint3D { X = x, Y = y, Z = z });
}

public interface IRobotTimeHistoryFunctionList
{
    RobotTimeHistoryPointsCollection Create();
    void Store(string name, RobotTimeHistoryPointsCollection points);
}

class RobotTimeHistoryFunctionList : IRobotTimeHistoryFunctionList
{
    public RobotTimeHistoryPointsCollection Create() => new RobotTimeHistoryPointsCollection();

    public void Store(string name, RobotTimeHistoryPointsCollection points) =>
        Console.WriteLine("time-history function \"" + name + "\": " + points);
}

public class RobotTimeHistoryPointsCollection
{
    readonly List<string> points = new List<string>();

    public void Add(double time, double value) => points.Add("(" + Model.Text(time) + ", " + Model.Text(value) + ")");

    public override string ToString() => string.Join(" ", points);
}

public interface IRobotTimeHistoryAnalysisParams
{
    void Set(int caseNumber, string functionName, double coefficient, double delay);
}

class RobotTimeHistoryAnalysisParams : IRobotTimeHistoryAnalysisParams
{
    string text = "none";

    public void Set(int caseNumber, string functionName, double coefficient, double delay) =>
        text = "case " + caseNumber + ", function \"" + functionName + "\", coefficient " + Model.Text(coefficient) + ", delay " + Model.Text(delay);

    public override string ToString() => text;
}

public class RobotViewMngr
{
    int count;

    public bool NewViewAsTab { get; set; }

    public IRobotView3 CreateView(IRobotViewType type)
    {
        count++;
        RobotView view = new RobotView("view " + count + " (" + type + ")");
        Console.WriteLine(view.Name + " created");
        return view;
    }

    /// <summary>
    /// Refresh does nothing in this stub, whereas Robot refreshes its views.
    /// </summary>
    public void Refresh()
    {
    }
}

public interface IRobotView3
{
    RobotViewParamsDisplay ParamsDisplay { get; }
    int Visible { get; set; }
    RobotWindow Window { get; }
    void Redraw(int all);
    void SetLocal(RobotGeoPoint3D point1, RobotGeoPoint3D point2, RobotGeoPoint3D point3);
}

class RobotView : IRobotView3
{
    internal RobotView(string name)
    {
        Name = name;
    }

    internal string Name { get; }

    public RobotViewParamsDisplay ParamsDisplay { get; } = new RobotViewParamsDisplay();
    public int Visible { get; set; }
    public RobotWindow Window { get; } = new RobotWindow();

    /// <summary>
    /// Redraw does nothing here, unlike Robot, which redraws the view.
    /// </summary>
    public void Redraw(int all)
    {
    }

    public void SetLocal(RobotGeoPoint3D point1, RobotGeoPoint3D point2, RobotGeoPoint3D point3) =>
        Console.WriteLine(Name + ": local frame " + point1 + " " + point2 + " " + point3);
}

public class RobotViewParamsDisplay
{
    /// <summary>
    /// This stub ignores both arguments, whereas Robot turns the given display attribute of the
    /// view on or off.
    /// </summary>
    public void Set(IRobotViewDisplayAttributes attribute, bool value)
    {
    }
}

public class RobotWindow
{
    /// <summary>
    /// Activate does nothing here, unlike Robot, which brings the view's window to the front.
    /// </summary>
    public void Activate()
    {
    }
}
