using System;

namespace FENROVAN.Common.Entities
{
	/// <summary>
	/// Names the result column that a property is read from when the column's name differs from
	/// the property's.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property)]
	public class SqlAttribute : Attribute
	{
		public string SqlColumn { get; set; }
	}
}
