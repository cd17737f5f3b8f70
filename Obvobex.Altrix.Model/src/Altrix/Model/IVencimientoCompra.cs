using System;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using System.Data.Common;
using System.Security;

namespace Obvobex.Altrix.Model{
	///<summary>
	/// This is a generated interface to work with VencimientoCompra entity.
	///</summary>
	public interface IVencimientoCompra{
		/// <summary>
		/// Purchase due date; Orden gives its place among the due dates of the invoice
		/// IdSysFactura.
		/// </summary>
		long IdVencimiento { get; set; }
		long OriginalIdVencimiento { get; set; }
		int Orden { get; set; }
		string IdProveedor { get; set; }
		DateTime FechaVencimiento { get; set; }
		decimal ImporteVencimiento { get; set; }
		DateTime? FechaImpresion { get; set; }
		long IdSysFactura { get; set; }
		/// <summary>
		/// Nullable, so a purchase due date may be linked to no sales due date.
		/// </summary>
		long? IdVencimientoVentas { get; set; }
		object Clone();
		/// <summary>
		/// Payments made against this due date.
		/// </summary>
		TList<Pago> PagoCollection { get; set; }
	}//End of VencimientoCompra
}
