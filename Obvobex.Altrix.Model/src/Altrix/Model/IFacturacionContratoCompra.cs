/*
 * Repeats the member set of IFacturacionContrato, with NumeroPagos placed after the payment days,
 * and adds IdFacturacionContratoVenta; it declares no navigation collections.
 */
using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Estructura base para el objeto negocio FacturacionContratoCompra
    /// Propiedades de la tabla 'FacturacionContratoCompra'
	/// </summary>
	public interface IFacturacionContratoCompra
	{
		#region Properties

		long IdFacturacionContrato
		{
			get;
			set;
		}
		
		long OriginalIdFacturacionContrato
		{
			get;
			set;
		}
		
		int? IdCondicionFactura
		{
			get;
			set;
		}

		string CondicionFactura
		{
			get;
			set;
		}

		DateTime FechaFactura
		{
			get;
			set;
		}

		decimal ImporteTotal
		{
			get;
			set;
		}

		long IdSysContrato
		{
			get;
			set;
		}

		decimal PorcentajeFactura
		{
			get;
			set;
		}

		string ObservacionesFactura
		{
			get;
			set;
		}
		
		long? IdSysFactura
		{
			get;
			set;
		}

		string IdFormaPago
		{
			get;
			set;
		}

		int? DiasPrimerPago
		{
			get;
			set;
		}

		int? DiasSiguientesPagos
		{
			get;
			set;
		}

		int? DiaPago1
		{
			get;
			set;
		}

		int? DiaPago2
		{
			get;
			set;
		}

		int? NumeroPagos
		{
			get;
			set;
		}

		string IdArticuloFacturaEstimada
		{
			get;
			set;
		}

		int EstadoFacturaEstimada
		{
			get;
			set;
		}

		/// <summary>
		/// Raw bytes like IdSysStamp on IFacturaCompra; no format is declared here.
		/// </summary>
		byte[] IdSysStamp
		{
			get;
			set;
		}
		
		/// <summary>
		/// Nullable long of the same type as IdFacturacionContrato, so null means the field holds
		/// no id.
		/// </summary>
		long? IdFacturacionContratoVenta
		{
			get;
			set;
		}

		#endregion

		/// <summary>
		/// Crea una copia del objeto
		/// </summary>
		object Clone();
	}
}
