/*
 * Declares two parameterless, void-returning delegate types.
 */
namespace REX.NTC2008ExceptionalLoad.Resources.Dialogs
{
    public delegate void DelegateUpdateButton();

    public delegate void DelegateUpdateButtonsStatesExplosion();

}
