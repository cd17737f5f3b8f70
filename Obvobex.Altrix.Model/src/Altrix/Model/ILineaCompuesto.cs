/*
 * Declares a component line linking a parent article to a component article. It carries a
 * quantity, base unit, cost and sale prices, currency and price unit, and Clone returns object.
 */
using System.Security.Permissions;

namespace Obvobex.Altrix.Model
{	
	public interface ILineaCompuesto 
	{
		#region Attributes
		long IdLineaComponente {get; set;}
		long OriginalIdLineaComponente {get; set;}
		string IdArticulo {get; set;}
		string IdArticuloComponente {get; set;}
		decimal Unidades {get; set;}
		string IdUnidadBase {get; set;}
		decimal PrecioCoste {get; set;}
		decimal PrecioVenta {get; set;}
		string IdMoneda {get; set;}
		string IdUnidadPrecio {get; set;}
		string Observaciones {get; set;}
		object Clone();
		#endregion
	}
}
