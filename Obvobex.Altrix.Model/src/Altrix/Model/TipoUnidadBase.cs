namespace Obvobex.Altrix.Model
{
///<summary>
/// Defines the <c>TipoUnidadBase</c> enumeration.
///</summary>
public enum TipoUnidadBase
{
	///<summary>
	/// Defines <c>Original</c>.
	///</summary>
	Original = 0,

	///<summary>
	/// Defines <c>Base</c>.
	///</summary>
	Base = 1,

	///<summary>
	/// Defines <c>Price</c>.
	///</summary>
	Price = 2,
}
}
