/*
 * Get/set contract for one billing entry of a contract: date, amount, percentage, optional invoice
 * id and payment terms, plus Clone and a collection of FacturacionContratoCompra items.
 */
using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Estructura base para el objeto negocio FacturacionContrato
    /// Propiedades de la tabla 'FacturacionContrato'
	/// </summary>
	public interface IFacturacionContrato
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

		string ObservacionesFactura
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
		
		/// <summary>
		/// Nullable, so an entry can have all its other fields set while holding no invoice id.
		/// </summary>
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
		
		/// <summary>
		/// Unlike NumeroPagos on IFacturaCompra, this one is nullable, as are the payment day
		/// fields that follow.
		/// </summary>
		int? NumeroPagos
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

		byte[] IdSysStamp
		{
			get;
			set;
		}

		#endregion

		/// <summary>
		/// Crea una copia del objeto
		/// </summary>
		object Clone();

		#region Navigation Properties

		TList<FacturacionContratoCompra> FacturacionContratoCompraCollection {get; set;}
		#endregion
	}
}
