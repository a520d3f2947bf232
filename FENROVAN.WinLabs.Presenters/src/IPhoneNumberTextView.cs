/*
 * Exposes the text of a phone number field as a single property.
 */
using FENROVAN.WinLabs.Presenters.Views; 
namespace FENROVAN.WinLabs.Presenters 
{ 
	public interface IPhoneNumberTextView 
	{ 
		string Text{get;set;} 
	} 
} 
