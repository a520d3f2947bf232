/*
 * Exposes the text of a zip code field and the handler used when a zip code is selected.
 */
using System; 
using FENROVAN.WinLabs.Presenters.EventArguments; 
using FENROVAN.WinLabs.Presenters.Views; 
namespace FENROVAN.WinLabs.Presenters 
{ 
	public interface IZipCodeTextView 
	{ 
		/// <summary>
		/// Declared as a property rather than an event, so any caller can read, replace or clear
		/// the whole handler; += still works by get, combine and set.
		/// </summary>
		EventHandler<ZipCodeEventArgs> ZipCodeSelected {get;set;} 
		string Text { get; set; } 
	} 
} 
