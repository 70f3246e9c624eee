using REX.Common;

namespace REX.NTC2008ExceptionalLoad.Resources.Dialogs;

/// <summary>
/// The module's control, for a host that embeds it instead of opening the window.
/// </summary>
public class MainControl : REXExtensionControl
{
    public MainControl(REXExtension Ext)
        : base(Ext)
    {
    }
}
