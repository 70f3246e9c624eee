// Stand-in for the REX framework's API types (REX.API), which the host gives the module and which
// are not to be had here. Only the members that src/ calls.
using System.Collections.Generic;

namespace REX.API;

public interface IExtensionAPI
{
    IAutomation Automation { get; }
    IReinforcement Reinforcement { get; }
}

public interface IAutomation
{
    List<string> Execute(List<object> Element, string Template, bool Progress);
    List<string> Execute(object Element, string Template);
}

public interface IReinforcement
{
}

public class REXElementData
{
}
