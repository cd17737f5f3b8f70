/*
 * Declares the same fields as IStock minus Medicado and IdSysFormula, and adds a non-nullable long
 * IdUT.
 */
using System;

namespace Obvobex.Altrix.Model
{
	public interface IStockUT
	{
		long IdStockUT { get; set; }
		string IdArticulo { get; set; }
		string IdLote { get; set; }
		decimal Stock { get; set; }
		string IdUnidadBase { get; set; }
		decimal Precio { get; set; }
		string IdUnidadPrecio { get; set; }
		int IdSysAlmacen { get; set; }
		DateTime FechaAlta { get; set; }
		long IdUT { get; set; }
		object Clone();
	}
}
