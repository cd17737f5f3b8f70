namespace Obvobex.Altrix.Model
{
///<summary>
/// Defines the <c>TipoTareaMantenimiento</c> enumeration.
///</summary>
public enum TipoTareaMantenimiento
{
	///<summary>
	/// Defines <c>Blank</c> value.
	///</summary>
	Blank = 0,

	///<summary>
	/// Defines <c>AccionCorrectiva</c> value.
	///</summary>
	AccionCorrectiva = 1,

	///<summary>
	/// Defines <c>Correccion</c> value.
	///</summary>
	Correccion = 2,

	///<summary>
	/// Defines <c>Preventiva</c> value.
	///</summary>
	Preventiva = 3
}
}
