/*
 * Enumerates five named state data values used by the application workflow.
 */
namespace FENROVAN.WinLabs.Presenters.Workflow.ApplicationWorkflow
{
    public enum StateDataDefinition
    {
        AssociationCount,
        AssociationName,
        AssociationUpgrade,
        LastConnectionString,
        ValidatedAssociations
    }
}
