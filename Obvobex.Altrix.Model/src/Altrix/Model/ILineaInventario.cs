/*
 * Declares an inventory count line with article, lot, counted units, price, stock, warehouse,
 * pallet and user.
 */
using System;
using System.Security.Permissions;

namespace Obvobex.Altrix.Model
{	
	public interface ILineaInventario 
	{
		#region Attributes
		int IdInventario {get; set;}
		/// <summary>
		/// Paired with IdInventario; the line key IdLineaInventario has no Original counterpart.
		/// </summary>
		int OriginalIdInventario {get; set;}
		long IdLineaInventario {get; set;}
		string IdArticulo {get; set;}
		string IdLote {get; set;}
		decimal Unidades {get; set;}
		string IdUnidadBase {get; set;}
		decimal Precio {get; set;}
		decimal Stock {get; set;}
		string IdUnidadPrecio {get; set;}
		int? IdSysAlmacen {get; set;}
		string IdAlmacen {get; set;}
		long? IdSysPalet {get; set;}
		string IdUsuario {get; set;}
		DateTime? FechaAlta {get; set;}
		long? IdSysFormula {get; set;}
		object Clone();
		#endregion
	}
}
