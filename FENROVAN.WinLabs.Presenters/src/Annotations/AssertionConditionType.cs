/*
 * Names four assertion conditions, numbered 0 to 3 in declaration order from IS_TRUE.
 */
namespace FENROVAN.WinLabs.Presenters.Annotations 
{ 
	public enum AssertionConditionType 
	{ 
		IS_TRUE = 0, 
		IS_FALSE, 
		IS_NULL, 
		IS_NOT_NULL 
	} 
} 
