/*
 * A two-member enum whose first member, DefaultEverythingExceptMarkNotTo, is the default value 0.
 */
namespace FENROVAN.WinLabs.Presenters.DirtyAttributes.Core
{
    public enum DirtyModes
    {
        DefaultEverythingExceptMarkNotTo,
        ExplicitValidationOrMarkedProperties
    }
}
