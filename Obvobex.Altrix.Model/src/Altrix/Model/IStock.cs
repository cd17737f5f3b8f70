/*
 * Declares a stock row for an article and lot. Its decimal Stock and Precio each have their own
 * unit id. It also carries a warehouse, a Medicado flag, a date and an optional IdSysFormula.
 */
using System;

namespace Obvobex.Altrix.Model
{
	public interface IStock
	{
		long IdStock { get; set; }
		string IdArticulo { get; set; }
		string IdLote { get; set; }
		decimal Stock { get; set; }
		string IdUnidadBase { get; set; }
		decimal Precio { get; set; }
		string IdUnidadPrecio { get; set; }
		int IdSysAlmacen { get; set; }
		bool Medicado { get; set; }
		DateTime FechaAlta { get; set; }
		long? IdSysFormula { get; set; }
		object Clone();
	}
}
