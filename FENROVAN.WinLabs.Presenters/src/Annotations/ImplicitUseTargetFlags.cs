/*
 * Bit flags choosing whether implicit use applies to a target itself, to its members, or to both.
 */
using System; 
namespace FENROVAN.WinLabs.Presenters.Annotations 
{ 
	[Flags]
	public enum ImplicitUseTargetFlags 
	{ 
		Default = Itself, 
		Itself = 1, 
		Members = 2, 
		/// <summary>
		/// WithMembers is 1 | 2 = 3, so it holds the same bits as Itself and Members together.
		/// </summary>
		WithMembers = Itself | Members 
	} 
} 
