#region Using directives

using System;



#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///  
	///	</summary>
	[CLSCompliant(true)]
	public partial interface IDiario
	{		

		///<summary>
		/// 
		///</summary>
		long PKId
		{
			// Mapped with the first two flags set in DiarioColumn, the only column marked that
			// way; it has no Original counterpart.
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		long Asien
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		DateTime Fecha
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		string SubCta
		{
			// Fixed-length ANSI text of 12 characters in DiarioColumn; longer values do not fit
			// the column.
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		string Contr
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		decimal PtaDebe
		{
			// Mapped as DbType.Currency, as are PtaHaber and BaseImpo; the other decimal columns
			// use DbType.Decimal, so precision differs between them.
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		string Concepto
		{
			// Fixed length 25, so shorter text may come back padded with trailing spaces.
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		decimal PtaHaber
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		long Factura
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		decimal BaseImpo
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		decimal IVA
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		decimal Recequiv
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		string Documento
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		string Departa
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		string Clave
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		string Estado
		{
			// One character wide, as are Auxiliar, Serie, MonedaUso, SerieRT and NIC.
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		decimal Ncasado
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		decimal TCasado
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		decimal Trans
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		decimal Cambio
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		decimal DebeME
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		decimal HaberME
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		string Auxiliar
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		string Serie
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		string Sucursal
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		string CodDivisa
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		decimal ImpAuxME
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		string MonedaUso
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		decimal EuroDebe
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		decimal EuroHaber
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		decimal BaseEuro
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		bool NoConv
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		string NumeroInv
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		string SerieRT
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		decimal FactuRT
		{
			// Decimal here, while Factura is a long; values with a fractional part are valid in
			// this column only.
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		decimal BaseImpRT
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		decimal BaseImpRF
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		bool Rectifica
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		DateTime FechaRT
		{
			// DateTime, not Nullable, so an empty date is read as the type's default value.
			get; set;
		}
		
		//</summary>
		string NIC
		{
			get; set;
		}
				
		#region Data Properties

		/// <summary>
		/// Returns object, so callers cast back to the concrete type.
		/// </summary>
		object Clone();

		#endregion

		#region Source Foreign Keys

		#endregion

		#region Target Foreign Keys

		#endregion
		
	} //End Interface

} //End namespace
