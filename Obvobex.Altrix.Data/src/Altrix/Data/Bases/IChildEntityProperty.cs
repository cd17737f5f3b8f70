using System;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// This enumeration is a base for all child enumeration types.
	/// </summary>
	public interface IChildEntityProperty
	{
		/// <summary>
		/// Returns the base enumeration type.
		/// </summary>
		/// <returns>A child enumeration type.</returns>
		System.Enum ChildEntityType { get; }
	}
}
