/*
 * Holds one accounting entry line as a flat set of public fields, with no methods, properties or
 * checks, so callers fill and read it field by field. Most fields get an empty string, zero or
 * DateTime.MinValue up front, so a new instance has no null in those string fields.
 */
using System;

namespace Obvobex.Altrix.Model.Accounting
{
	public class Diario
	{
		/// <summary>
		/// No initializer, so PKId is 0 until a caller assigns it.
		/// </summary>
		public long PKId;
		public Int64 Asien = 0;
		/// <summary>
		/// DateTime.MinValue here, in FechaRT and in FechaFactura serves as the unset value, so a
		/// real date equal to it cannot be told apart from one never set.
		/// </summary>
		public DateTime Fecha = DateTime.MinValue;
		public string SubCta = string.Empty;
		public string Contr = string.Empty;
		public decimal PtaDebe = 0;
		public string Concepto = string.Empty;    		    
		public decimal PtaHaber = 0;    		    
		public Int64 Factura = 0;    		    
		public decimal BaseImpo = 0;    		    
		public decimal IVA  = 0.0m;    		    
		public decimal Recequiv = 0.0m;    		    
		public string Documento = string.Empty;    		    
		public string Departa = string.Empty;    		    
		public string Clave = string.Empty;    		    
		public string Estado = string.Empty;    		    
		public decimal Ncasado = 0.0m;    		    
		public decimal TCasado = 0.0m;    		
		public decimal Trans = 0.0m;		    
		public decimal Cambio= 0.0m;    		    
		public decimal DebeME=0.0m;    		    
		public decimal HaberME=0.0m;    		    
		public string Auxiliar = string.Empty;    		    
		public string Serie = string.Empty;    		    
		public string Sucursal = string.Empty;    		    
		public string CodDivisa = string.Empty;    		    
		public decimal ImpAuxME=0.0m;    		    
		public string MonedaUso = string.Empty;    		    
		public decimal EuroDebe =0.0m;    		    
		public decimal EuroHaber=0.0m;    		    
		public decimal BaseEuro=0.0m;    		    
		public bool NoConv = false;    		    
		public string NumeroInv = string.Empty;    		    
		public string SerieRT = string.Empty;    		    
		public decimal FactuRT=0.0m;    		    
		public decimal BaseImpRT=0.0m;    		    
		public decimal BaseImpRF=0.0m;    		    
		public bool Rectifica = false;    		    
		public DateTime FechaRT = DateTime.MinValue;    		    
		public string NIC = string.Empty;    		    
		public string RazonSocial = string.Empty;    		    
		public string LineaApunte = string.Empty;    		    
		public string Tipo = string.Empty;    		    
		public string NIF = string.Empty;    		    
		public string RazonSocialFactura = string.Empty;    		    
		public string CodigoPostalFactura = string.Empty;    		    
		public DateTime FechaFactura = DateTime.MinValue;    		    
		public int SubTipo = 0;    		    
		public decimal Retencion=0.0m;    		    
		public decimal CuotaRetencion=0.0m;    		    
		public string CuentaIVA = string.Empty;    		    
		public string CuentaRecargo = string.Empty;    		    
		public string CuentaRetencion = string.Empty;    		    
		public string CodigoEmpresa = string.Empty;
        /// <summary>
        /// From here on fields have no initializer. FechaVencimiento still starts at
        /// DateTime.MinValue and the decimals at zero, as above, but IdFormaPago and GrupoVentas
        /// start as null rather than string.Empty, so reading them without a null check can throw.
        /// </summary>
        public DateTime FechaVencimiento;
        public string IdFormaPago;
        public decimal CuotaIVA;
        public decimal CuotaRecargo;
        public string GrupoVentas;
    }
}
