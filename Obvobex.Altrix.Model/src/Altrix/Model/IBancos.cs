/*
 * Declares a string IdBanco key with a same-typed Original copy, the bank name, a SWIFT string, a
 * Bloqueado flag, a Clone returning object, and fourteen settable collections of related rows.
 */
using System.Xml.Serialization;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{	
	///<summary>
	/// An interface that represents a row from the 'Bancos' table.
	///</summary>
	public partial interface IBancos
	{
		#region Properties
	
		string IdBanco{get; set;}
		string OriginalIdBanco{get; set;}
		string Banco{get; set;}
		string SWIFT{get; set;}
		/// <summary>
		/// A plain bool here, so it is never null, unlike the bool? Bloqueado on IArticulos.
		/// </summary>
		bool Bloqueado{get; set;}
		#endregion

        #region Methods

        object Clone();

        #endregion
		#region Collections

		TList<PedidosCompra> PedidosCompraCollection{get; set;}
		TList<Proveedor> ProveedorCollection{get; set;}
		TList<Facturas> FacturasCollection{get; set;}
		TList<AlbaranCompra> AlbaranCompraCollection{get; set;}
		TList<Albaranes> AlbaranesCollection{get; set;}
		TList<Cobro> CobroCollection{get; set;}
		TList<FacturaCompra> FacturaCompraCollection{get; set;}
		TList<ContratosCompra> ContratosCompraCollection{get; set;}
		TList<CuentasBancarias> CuentasBancariasCollection{get; set;}
		TList<Clientes> ClientesCollection{get; set;}
		TList<SeguroDivisa> SeguroDivisaCollection{get; set;}
		TList<Pedidos> PedidosCollection{get; set;}
		TList<Pago> PagoCollection{get; set;}
		TList<Contratos> ContratosCollection{get; set;}
		#endregion
	}
}
