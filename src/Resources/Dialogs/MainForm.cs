using REX.Common;

namespace REX.NTC2008ExceptionalLoad.Resources.Dialogs;

/// <summary>
/// The module's window. Its REX base class shows the layout's pages.
/// </summary>
public class MainForm : REXExtensionForm
{
    public MainForm(REXExtension Ext)
        : base(Ext)
    {
    }
}
