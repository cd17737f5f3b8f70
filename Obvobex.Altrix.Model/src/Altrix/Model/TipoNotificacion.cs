namespace Obvobex.Altrix.Model
{
///<summary>
/// Defines the <c>TipoNotificacion</c> enumeration.
///</summary>
public enum TipoNotificacion
{
	///<summary>
	/// Defines <c>Informativo</c>.
	///</summary>
	Informativo = 0,

	///<summary>
	/// Defines <c>Alerta</c>.
	///</summary>
	Alerta = 1,

	///<summary>
	/// Defines <c>Error</c>.
	///</summary>
	Error = 2,

	///<summary>
	/// Defines <c>Accion</c>.
	///</summary>
	Accion = 3,

	///<summary>
	/// Defines <c>Peticion</c>.
	///</summary>
	Peticion = 4,
}
}
