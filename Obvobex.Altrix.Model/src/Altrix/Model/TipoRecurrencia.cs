using System;

namespace Obvobex.Altrix.Model
{
///<summary>
/// Defines the <c>TipoRecurrencia</c> enumeration.
/// Contains the available recurrence patterns.
///</summary>
public enum TipoRecurrencia
{
	///<summary>
	/// Defines the <c>NotRecurring</c> value.
	///</summary>
	NotRecurring = 0,

	///<summary>
	/// Defines the <c>Master</c> value.
	///</summary>
	Master = 1,

	///<summary>
	/// Defines the <c>Ocurrence</c> value.
	///</summary>
	Ocurrence = 2,

	///<summary>
	/// Defines the <c>Exception</c> value.
	///</summary>
	Exception = 3
}

}
