namespace FENROVAN.WinLabs.Presenters 
{ 
	/// <summary>
	/// Interface usually associated with a Presenter that changes the data model
	/// </summary>
	public interface ISavingPresenter 
	{ 
		bool HasChanges(); 
		/// <summary>
		/// Save returns a bool so callers can tell whether the save succeeded.
		/// </summary>
		bool Save(); 
	} 
} 
