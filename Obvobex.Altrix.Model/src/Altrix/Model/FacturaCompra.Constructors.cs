using System;
using System.Drawing.Design;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;


namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents a single row of data in the FacturaCompra table.
	/// This class is a concrete partner class to <see cref="Obvobex.Altrix.Model.FacturaCompraBase"/>, 
	/// it can be used directly.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	public partial class FacturaCompra : FacturaCompraBase
	{
    	
		#region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="FacturaCompra"/> class.
        /// </summary>
        public FacturaCompra() : base()
		{ }
        
		/// <summary>
		/// Initializes a new instance of the <see cref="FacturaCompra"/> class.
		/// </summary>
		public FacturaCompra(System.Int32 _ejercicioFactura, System.String _idFactura, System.Int64 _idSysFactura, System.DateTime _fechaFactura, System.Int32 _estadoFactura, System.String _idProveedor, System.String _observacionesFactura, System.Decimal _baseImponible, System.Decimal _importeTotal, System.Decimal _importeIVA, System.Decimal _importeDtoProntoPago, System.String _idMoneda, System.Int32 _tratamientoIVA, System.Decimal _dtoProntoPago, System.String _direccionFactura, System.String _codigoPostalFactura, System.String _provinciaFactura, System.String _municipioFactura, System.String _idPaisFactura, System.String _idFormaPago, System.String _formaPago, System.Int32 _numeroPagos, System.Int32? _diasPrimerPago, System.Int32? _diasSiguientesPagos, System.Int32? _diaPago1, System.Int32? _diaPago2, System.DateTime? _inicioNoPago, System.DateTime? _finNoPago, System.Boolean _vencimientoNatural, System.Decimal _importeTransporte, System.String _idBanco, System.String _idOficinaBanco, System.String _dC, System.String _cCC, System.String _iBAN, System.Decimal _importeBruto, System.String _idFacturaProveedor, System.String _idProyecto, System.Decimal _baseImponibleEuro, System.Decimal _importeIVAEuro, System.Decimal _importeTotalEuro, System.Decimal _factorCambioDivisas, System.String _numEntrada, System.DateTime? _fechaRecepcion, System.Decimal _porcentajeRetencion, System.Int32? _idTipoTransaccion, System.Decimal _importeRetencion, System.Decimal _importeRetencionEuro, System.Decimal _baseRetencion, System.Decimal _baseRetencionEuro, System.String _idSerie, System.String _serieProveedor, System.Int64? _idSysFacturaAbona, System.Int64? _idSysFacturaOriginal, System.Int32 _claseAbonoRectificativa, System.Int32 _tipoRectificativa, System.Int32? _idSysCentroProductivo) : base(_ejercicioFactura, _idFactura, _idSysFactura, _fechaFactura, _estadoFactura, _idProveedor, _observacionesFactura, _baseImponible, _importeTotal, _importeIVA, _importeDtoProntoPago, _idMoneda, _tratamientoIVA, _dtoProntoPago, _direccionFactura, _codigoPostalFactura, _provinciaFactura, _municipioFactura, _idPaisFactura, _idFormaPago, _formaPago, _numeroPagos, _diasPrimerPago, _diasSiguientesPagos, _diaPago1, _diaPago2, _inicioNoPago, _finNoPago, _vencimientoNatural, _importeTransporte, _idBanco, _idOficinaBanco, _dC, _cCC, _iBAN, _importeBruto, _idFacturaProveedor, _idProyecto, _baseImponibleEuro, _importeIVAEuro, _importeTotalEuro, _factorCambioDivisas, _numEntrada, _fechaRecepcion, _porcentajeRetencion, _idTipoTransaccion, _importeRetencion, _importeRetencionEuro, _baseRetencion, _baseRetencionEuro, _idSerie, _serieProveedor, _idSysFacturaAbona, _idSysFacturaOriginal, _claseAbonoRectificativa, _tipoRectificativa, _idSysCentroProductivo)
		{ }
		#endregion
	}
	
}
