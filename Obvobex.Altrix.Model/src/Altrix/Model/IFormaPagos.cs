#region Using Directives
using System;

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This interface start
	/// </summary>
	#region IFormaPagos Interface
	public interface IFormaPagos
	{
		#region Properties

				/// <summary>
		/// Get or set the IdFormaPago property.
		/// </summary>
		string IdFormaPago {get; set; }
				/// <summary>
		/// Get or set the original value of the IdFormaPago property.
		/// </summary>
		string OriginalIdFormaPago {get; set; }
				/// <summary>
		/// Get or set the DescripcionFormaPago property.
		/// </summary>
		string DescripcionFormaPago {get; set; }
				/// <summary>
		/// Get or set the NumeroPagos property.
		/// </summary>
		int? NumeroPagos {get; set; }
				/// <summary>
		/// Get or set the DiasPrimerPago property.
		/// </summary>
		int? DiasPrimerPago {get; set; }
				/// <summary>
		/// Get or set the DiasSiguientesPagos property.
		/// </summary>
		int? DiasSiguientesPagos {get; set; }
				/// <summary>
		/// Get or set the DiaPago1 property.
		/// </summary>
		int? DiaPago1 {get; set; }
				/// <summary>
		/// Get or set the DiaPago2 property.
		/// </summary>
		int? DiaPago2 {get; set; }
				/// <summary>
		/// Get or set the InicioNoPago property.
		/// </summary>
		DateTime? InicioNoPago {get; set; }
				/// <summary>
		/// Get or set the FinNoPago property.
		/// </summary>
		DateTime? FinNoPago {get; set; }
				/// <summary>
		/// Get or set the VencimientoNatural property.
		/// </summary>
		bool VencimientoNatural {get; set; }
				/// <summary>
		/// Get or set the IdSysObject property.
		/// </summary>
		long IdSysObject {get; set; }
				/// <summary>
		/// Get or set the RequiereCuentaBancaria property.
		/// </summary>
		bool RequiereCuentaBancaria {get; set; }
				/// <summary>
		/// Get or set the PermiteCuentaPropia property.
		/// </summary>
		bool PermiteCuentaPropia {get; set; }
		#endregion

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		object Clone();

		#region Collections

		/// <summary>
		/// Each list below holds documents or parties that reference this payment term through
		/// IdFormaPago; an id still in use here has dependants across purchasing, sales and staff
		/// expenses.
		/// </summary>
		TList<PedidosCompra> PedidosCompraCollection {get; set;}
		TList<Pedidos> PedidosCollection {get; set;}
		TList<Ofertas> OfertasCollection {get; set;}
		TList<Proveedor> ProveedorCollection {get; set;}
		TList<FacturacionContrato> FacturacionContratoCollection {get; set;}
		/// <summary>
		/// Invoices keep their own copies of the payment-term fields, so this list shows which
		/// invoices used the term, not which invoices would change if it were edited.
		/// </summary>
		TList<Facturas> FacturasCollection {get; set;}
		TList<AlbaranCompra> AlbaranCompraCollection {get; set;}
		TList<Albaranes> AlbaranesCollection {get; set;}
		TList<FacturacionContratoCompra> FacturacionContratoCompraCollection {get; set;}
		TList<FacturacionOferta> FacturacionOfertaCollection {get; set;}
		TList<FacturaCompra> FacturaCompraCollection {get; set;}
		TList<ContratosCompra> ContratosCompraCollection {get; set;}
		/// <summary>
		/// Clients whose default payment term is this one.
		/// </summary>
		TList<Clientes> ClientesCollection {get; set;}
		TList<GastoEmpleado> GastoEmpleadoCollection {get; set;}
		TList<Contratos> ContratosCollection {get; set;}

		#endregion
	} // end interface
	#endregion
} // end namespace
