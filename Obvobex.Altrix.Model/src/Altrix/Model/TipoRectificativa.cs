namespace Obvobex.Altrix.Model
{
///<summary>
/// Defines the <c>TipoRectificativa</c> enumeration.
///</summary>
public enum TipoRectificativa
{
	///<summary>
	/// Defines <c>NoRectificativa</c> value.
	///</summary>
	NoRectificativa = 0,

	///<summary>
	/// Defines <c>Sustitutiva</c> value.
	///</summary>
	Sustitutiva = 1,

	///<summary>
	/// Defines <c>Diferencia</c> value.
	///</summary>
	Diferencia = 2
}
}
