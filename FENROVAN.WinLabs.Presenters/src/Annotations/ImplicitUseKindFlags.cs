/*
 * Bit flags for kinds of implicit use, where Default bundles the three most common kinds into one
 * value.
 */
using System; 
namespace FENROVAN.WinLabs.Presenters.Annotations 
{ 
	[Flags]
	public enum ImplicitUseKindFlags  
	{ 
		/// <summary>
		/// Default is 1 | 2 | 4 = 7, so InstantiatedNoFixedConstructorSignature (8) is not part of
		/// it.
		/// </summary>
		Default = Access | Assign | InstantiatedWithFixedConstructorSignature, 
		Access = 1, 
		Assign = 2, 
		InstantiatedWithFixedConstructorSignature = 4, 
		InstantiatedNoFixedConstructorSignature = 8 
	} 
} 
