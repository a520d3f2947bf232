/*
 * Bit flags that describe how a collection is accessed, combinable with the bitwise or operator.
 */
using System; 
namespace FENROVAN.WinLabs.Presenters.Annotations 
{ 
	[Flags]
	public enum CollectionAccessType 
	{ 
		None = 0, 
		Read = 1, 
		ModifyExistingContent = 2, 
		/// <summary>
		/// 6 is ModifyExistingContent (2) plus bit 4, which has no name of its own, so a flag test
		/// for ModifyExistingContent also matches UpdatedContent.
		/// </summary>
		UpdatedContent = 6 
	} 
} 
