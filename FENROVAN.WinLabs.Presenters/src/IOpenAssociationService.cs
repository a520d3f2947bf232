using FENROVAN.WinLABS.Data; 
using FENROVAN.WinLabs.Presenters.Views; 
namespace FENROVAN.WinLabs.Presenters 
{ 
    /// <summary>
    /// Interface for a service that can open and close associations
    /// </summary>
    public interface IOpenAssociationService 
    { 
	    /// <summary>
	    /// Close takes no name, so the service must track which association is open.
	    /// </summary>
	    void Open(string databaseName); 
	    void Close(); 
    } 
} 
