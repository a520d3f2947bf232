using System;

namespace FENROVAN.WinLABS.Entities.Attributes
{
	/// <summary>
	/// This attribute identifies the fields on a particular entity
	/// that might affect a Transmittal Transmission, basically its the key off which we can double check
	/// </summary>
	public class XmitChangeAttribute : Attribute
	{
	}
}
