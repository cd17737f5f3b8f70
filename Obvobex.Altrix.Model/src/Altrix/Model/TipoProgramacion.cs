namespace Obvobex.Altrix.Model
{
///<summary>
/// Defines the <c>TipoProgramacion</c> enumeration.
///</summary>
public enum TipoProgramacion
{
	///<summary>
	/// Defines <c>Diaria</c>.
	///</summary>
	Diaria = 0,

	///<summary>
	/// Defines <c>Semanal</c>.
	///</summary>
	Semanal = 1,

	///<summary>
	/// Defines <c>Mensual</c>.
	///</summary>
	Mensual = 2,

	///<summary>
	/// Defines <c>Parametrica</c>.
	///</summary>
	Parametrica = 3,

	///<summary>
	/// Defines <c>Fija</c>.
	///</summary>
	Fija = 4,

	///<summary>
	/// Defines <c>Anual</c>.
	///</summary>
	Anual = 5,
}
}
