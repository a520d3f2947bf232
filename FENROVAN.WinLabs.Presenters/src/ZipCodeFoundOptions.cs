/*
 * Reports how many zip codes a lookup found: none, one, or more than one.
 */
using FENROVAN.WinLabs.Presenters.ViewModels; 
namespace FENROVAN.WinLabs.Presenters 
{ 
	public enum ZipCodeFoundOptions 
	{ 
		/// <summary>
		/// NotFound is declared first and so equals 0, the value of any unset field of this type.
		/// </summary>
		NotFound, 
		Found, 
		MultipleFound 
	} 
} 
