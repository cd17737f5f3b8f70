namespace Obvobex.Altrix.Model
{
///<summary>
/// Defines the <c>TipoObjetoSecurizable</c> enumeration.
///</summary>
public enum TipoObjetoSecurizable
{
	///<summary>
	/// Defines <c>Comando</c>.
	///</summary>
	Comando = 0,

	///<summary>
	/// Defines <c>Entidad</c>.
	///</summary>
	Entidad = 1,

	///<summary>
	/// Defines <c>Informe</c>.
	///</summary>
	Informe = 2,

	///<summary>
	/// Defines <c>UIElement</c>.
	///</summary>
	UIElement = 3,
	
	///<summary>
	/// Defines <c>Campo</c>.
	///</summary>
	Campo = 4, 

	///<summary>
	/// Defines <c>CampoTabla</c>.
	///</summary>
	CampoTabla = 5,
}
}
