namespace FENROVAN.WinLabs.Presenters 
{ 
	/// <summary>
	/// Interface usually associated with a Presenter that performs some type of Search
	/// </summary>
	public interface ISearchable 
	{ 
		/// <summary>
		/// Search returns nothing, so any results must reach the view through presenter state.
		/// </summary>
		void Search(); 
	} 
} 
