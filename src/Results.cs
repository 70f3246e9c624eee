using REX.Common;

namespace REX.NTC2008ExceptionalLoad;

/// <summary>
/// The extension's results. The loads go straight into the model and the calculation note, so
/// there is nothing more to hold here.
/// </summary>
internal class Results : REXResults
{
    public Results(REXExtension Ext)
        : base(Ext)
    {
    }
}
