namespace Obvobex.Altrix.Model
{
///<summary>
/// Defines the <c>TipoPropiedad</c> enumeration.
///</summary>
public enum TipoPropiedad
{
	///<summary>
	/// Defines <c>Cantidad</c>.
	///</summary>
	Cantidad = 1,

	///<summary>
	/// Defines <c>Importe</c>.
	///</summary>
	Importe = 2,
}
}
