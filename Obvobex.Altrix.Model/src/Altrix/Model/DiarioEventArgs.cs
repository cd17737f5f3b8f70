#region Using directives

using System;

using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents return parameters for the various Diario Data Source methods.
	/// </summary>
	/// <remarks>
	/// Documentation here.
	/// </remarks>
	public partial class DiarioEventArgs : EventArgs
	{
		///<summary>
		/// 
		///</summary>
		public long PKId;

		///<summary>
		/// 
		///</summary>
		public long Asien;

		///<summary>
		/// 
		///</summary>
		public DateTime Fecha;

		///<summary>
		/// 
		///</summary>
		public string SubCta;

		///<summary>
		/// 
		///</summary>
		public string Contr;

		///<summary>
		/// 
		///</summary>
		public decimal PtaDebe;

		///<summary>
		/// 
		///</summary>
		public string Concepto;

		///<summary>
		/// 
		///</summary>
		public decimal PtaHaber;

		///<summary>
		/// 
		///</summary>
		public long Factura;

		///<summary>
		/// 
		///</summary>
		public decimal BaseImpo;

		///<summary>
		/// 
		///</summary>
		public decimal IVA;

		///<summary>
		/// 
		///</summary>
		public decimal Recequiv;

		///<summary>
		/// 
		///</summary>
		public string Documento;

		///<summary>
		/// 
		///</summary>
		public string Departa;

		///<summary>
		/// 
		///</summary>
		public string Clave;

		///<summary>
		/// 
		///</summary>
		public string Estado;

		///<summary>
		/// 
		///</summary>
		public decimal Ncasado;

		///<summary>
		/// 
		///</summary>
		public decimal TCasado;

		///<summary>
		/// 
		///</summary>
		public decimal Trans;

		///<summary>
		/// 
		///</summary>
		public decimal Cambio;

		///<summary>
		/// 
		///</summary>
		public decimal DebeME;

		///<summary>
		/// 
		///</summary>
		public decimal HaberME;

		///<summary>
		/// 
		///</summary>
		public string Auxiliar;

		///<summary>
		/// 
		///</summary>
		public string Serie;

		///<summary>
		/// 
		///</summary>
		public string Sucursal;

		///<summary>
		/// 
		///</summary>
		public string CodDivisa;

		///<summary>
		/// 
		///</summary>
		public decimal ImpAuxME;

		///<summary>
		/// 
		///</summary>
		public string MonedaUso;

		///<summary>
		/// 
		///</summary>
		public decimal EuroDebe;

		///<summary>
		/// 
		///</summary>
		public decimal EuroHaber;

		///<summary>
		/// 
		///</summary>
		public decimal BaseEuro;

		///<summary>
		/// 
		///</summary>
		public bool NoConv;

		///<summary>
		/// 
		///</summary>
		public string NumeroInv;

		///<summary>
		/// 
		///</summary>
		public string SerieRT;

		///<summary>
		/// 
		///</summary>
		public decimal FactuRT;

		///<summary>
		/// 
		///</summary>
		public decimal BaseImpRT;

		///<summary>
		/// 
		///</summary>
		public decimal BaseImpRF;

		///<summary>
		/// 
		///</summary>
		public bool Rectifica;

		///<summary>
		/// 
		///</summary>
		public DateTime FechaRT;
		
				///<summary>
		/// 
		///</summary>
		public string NIC;
				
	}
}
