/*
 * Declares the contract of a Vencimiento entity with a long key, amount, due date and optional
 * dates, plus Clone and two TList collections.
 */
using System;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using System.Data.Common;
using System.Security;

namespace Obvobex.Altrix.Model{
	///<summary>
	/// This is a generated interface to work with Vencimiento entity.
	///</summary>
	public interface IVencimiento{
		long IdVencimiento { get; set; }
		long OriginalIdVencimiento { get; set; }
		int Orden { get; set; }
		string IdCliente { get; set; }
		/// <summary>
		/// FechaVencimiento is the only non-nullable date here; the others use DateTime? and may be
		/// null.
		/// </summary>
		DateTime FechaVencimiento { get; set; }
		decimal ImporteVencimiento { get; set; }
		DateTime? FechaImpresion { get; set; }
		/// <summary>
		/// A non-nullable long, so every instance carries some IdSysFactura value.
		/// </summary>
		long IdSysFactura { get; set; }
		DateTime? FechaPreaviso { get; set; }
		DateTime? FechaReclamacion { get; set; }
		DateTime? FechaAFP { get; set; }
		string ObservacionesVencimiento { get; set; }
		DateTime? FechaPrevistaCobro { get; set; }
		object Clone();
		TList<VencimientoCompra> VencimientoCompraCollection { get; set; }
		TList<Cobro> CobroCollection { get; set; }
	}//End of Vencimiento
}
