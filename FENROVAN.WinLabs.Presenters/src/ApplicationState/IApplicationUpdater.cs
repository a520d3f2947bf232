using System; 
using FENROVAN.WinLABS.Common; 
using FENROVAN.WinLABS.Common.Deployment; 
namespace FENROVAN.WinLabs.Presenters.ApplicationUpdate 
{ 
	/// <summary>
	/// Interface to query and perform upgrades on software version
	/// </summary>
	public interface IApplicationUpdater 
	{ 
		bool ApplicationClosing { get; } 
		/// <summary>
		/// The main view is typed as object, so this contract needs no reference to a UI form type.
		/// </summary>
		AssociationUpgrade CheckForUpdates(object mainView); 
		bool CanUpdate(AssociationUpgrade upgrade); 
		bool Update(AssociationUpgrade upgrade); 
		void RemovePreviousVersion(IConfiguration config); 
		void Rollback(IConfiguration config); 
		Version Version { get; } 
	} 
} 
