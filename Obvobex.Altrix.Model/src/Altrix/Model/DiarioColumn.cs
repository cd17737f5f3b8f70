#region Using directives

using System;




#endregion

namespace Obvobex.Altrix.Model
{

	///<summary>
	/// 
	///</summary>
	[Serializable]
	public enum DiarioColumn 
	{	
		///<summary>
		/// 
		///</summary>	
		[EnumTextValue("PKId")]
		[ColumnEnum("PKId", typeof(System.Int64), System.Data.DbType.Int64, true, true, false)]
		PKId = 1,

		
		///<summary>
		/// 
		///</summary>	
		[EnumTextValue("Asien")]
		[ColumnEnum("Asien", typeof(System.Int64), System.Data.DbType.Int64, false, false, false)]
		Asien = 2,

		
		///<summary>
		/// 
		///</summary>	
		[EnumTextValue("Fecha")]
		[ColumnEnum("Fecha", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, false)]
		Fecha = 3,

		
		///<summary>
		/// 
		///</summary>	
		[EnumTextValue("SubCta")]
		[ColumnEnum("SubCta", typeof(System.String), System.Data.DbType.AnsiStringFixedLength, false, false, false, 12)]
		SubCta = 4,

		
		///<summary>
		/// 
		///</summary>	
		[EnumTextValue("Contr")]
		[ColumnEnum("Contr", typeof(System.String), System.Data.DbType.AnsiStringFixedLength, false, false, false, 12)]
		Contr = 5,

		
		///<summary>
		/// 
		///</summary>	
		[EnumTextValue("PtaDebe")]
		[ColumnEnum("PtaDebe", typeof(System.Decimal), System.Data.DbType.Currency, false, false, false)]
		PtaDebe = 6,

		
		///<summary>
		/// 
		///</summary>	
		[EnumTextValue("Concepto")]
		[ColumnEnum("Concepto", typeof(System.String), System.Data.DbType.AnsiStringFixedLength, false, false, false, 25)]
		Concepto = 7,

		
		///<summary>
		/// 
		///</summary>	
		[EnumTextValue("PtaHaber")]
		[ColumnEnum("PtaHaber", typeof(System.Decimal), System.Data.DbType.Currency, false, false, false)]
		PtaHaber = 8,

		
		///<summary>
		/// 
		///</summary>	
		[EnumTextValue("Factura")]
		[ColumnEnum("Factura", typeof(System.Int64), System.Data.DbType.Int64, false, false, false)]
		Factura = 9,

		
		///<summary>
		/// 
		///</summary>	
		[EnumTextValue("BaseImpo")]
		[ColumnEnum("BaseImpo", typeof(System.Decimal), System.Data.DbType.Currency, false, false, false)]
		BaseImpo = 10,

		
		///<summary>
		/// 
		///</summary>	
		[EnumTextValue("IVA")]
		[ColumnEnum("IVA", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, false)]
		IVA = 11,

		
		///<summary>
		/// 
		///</summary>	
		[EnumTextValue("Recequiv")]
		[ColumnEnum("Recequiv", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, false)]
		Recequiv = 12,

		
		///<summary>
		/// 
		///</summary>	
		[EnumTextValue("Documento")]
		[ColumnEnum("Documento", typeof(System.String), System.Data.DbType.AnsiStringFixedLength, false, false, false, 10)]
		Documento = 13,

		
		///<summary>
		/// 
		///</summary>	
		[EnumTextValue("Departa")]
		[ColumnEnum("Departa", typeof(System.String), System.Data.DbType.AnsiStringFixedLength, false, false, false, 3)]
		Departa = 14,

		
		///<summary>
		/// 
		///</summary>	
		[EnumTextValue("Clave")]
		[ColumnEnum("Clave", typeof(System.String), System.Data.DbType.AnsiStringFixedLength, false, false, false, 6)]
		Clave = 15,

		
		///<summary>
		/// 
		///</summary>	
		[EnumTextValue("Estado")]
		[ColumnEnum("Estado", typeof(System.String), System.Data.DbType.AnsiStringFixedLength, false, false, false, 1)]
		Estado = 16,

		
		///<summary>
		/// 
		///</summary>	
		[EnumTextValue("Ncasado")]
		[ColumnEnum("Ncasado", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, false)]
		Ncasado = 17,

		
		///<summary>
		/// 
		///</summary>	
		[EnumTextValue("TCasado")]
		[ColumnEnum("TCasado", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, false)]
		TCasado = 18,

		
		///<summary>
		/// 
		///</summary>	
		[EnumTextValue("Trans")]
		[ColumnEnum("Trans", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, false)]
		Trans = 19,

		
		///<summary>
		/// 
		///</summary>	
		[EnumTextValue("Cambio")]
		[ColumnEnum("Cambio", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, false)]
		Cambio = 20,

		
		///<summary>
		/// 
		///</summary>	
		[EnumTextValue("DebeME")]
		[ColumnEnum("DebeME", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, false)]
		DebeME = 21,

		
		///<summary>
		/// 
		///</summary>	
		[EnumTextValue("HaberME")]
		[ColumnEnum("HaberME", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, false)]
		HaberME = 22,

		
		///<summary>
		/// 
		///</summary>	
		[EnumTextValue("Auxiliar")]
		[ColumnEnum("Auxiliar", typeof(System.String), System.Data.DbType.AnsiStringFixedLength, false, false, false, 1)]
		Auxiliar = 23,

		
		///<summary>
		/// 
		///</summary>	
		[EnumTextValue("Serie")]
		[ColumnEnum("Serie", typeof(System.String), System.Data.DbType.AnsiStringFixedLength, false, false, false, 1)]
		Serie = 24,

		
		///<summary>
		/// 
		///</summary>	
		[EnumTextValue("Sucursal")]
		[ColumnEnum("Sucursal", typeof(System.String), System.Data.DbType.AnsiStringFixedLength, false, false, false, 4)]
		Sucursal = 25,

		
		///<summary>
		/// 
		///</summary>	
		[EnumTextValue("CodDivisa")]
		[ColumnEnum("CodDivisa", typeof(System.String), System.Data.DbType.AnsiStringFixedLength, false, false, false, 5)]
		CodDivisa = 26,

		
		///<summary>
		/// 
		///</summary>	
		[EnumTextValue("ImpAuxME")]
		[ColumnEnum("ImpAuxME", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, false)]
		ImpAuxME = 27,

		
		///<summary>
		/// 
		///</summary>	
		[EnumTextValue("MonedaUso")]
		[ColumnEnum("MonedaUso", typeof(System.String), System.Data.DbType.AnsiStringFixedLength, false, false, false, 1)]
		MonedaUso = 28,

		
		///<summary>
		/// 
		///</summary>	
		[EnumTextValue("EuroDebe")]
		[ColumnEnum("EuroDebe", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, false)]
		EuroDebe = 29,

		
		///<summary>
		/// 
		///</summary>	
		[EnumTextValue("EuroHaber")]
		[ColumnEnum("EuroHaber", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, false)]
		EuroHaber = 30,

		
		///<summary>
		/// 
		///</summary>	
		[EnumTextValue("BaseEuro")]
		[ColumnEnum("BaseEuro", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, false)]
		BaseEuro = 31,

		
		///<summary>
		/// 
		///</summary>	
		[EnumTextValue("NoConv")]
		[ColumnEnum("NoConv", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
		NoConv = 32,

		
		///<summary>
		/// 
		///</summary>	
		[EnumTextValue("NumeroInv")]
		[ColumnEnum("NumeroInv", typeof(System.String), System.Data.DbType.AnsiStringFixedLength, false, false, false, 10)]
		NumeroInv = 33,

		
		///<summary>
		/// 
		///</summary>	
		[EnumTextValue("Serie_RT")]
		[ColumnEnum("Serie_RT", typeof(System.String), System.Data.DbType.AnsiStringFixedLength, false, false, false, 1)]
		SerieRT = 34,

		
		///<summary>
		/// 
		///</summary>	
		[EnumTextValue("Factu_RT")]
		[ColumnEnum("Factu_RT", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, false)]
		FactuRT = 35,

		
		///<summary>
		/// 
		///</summary>	
		[EnumTextValue("BaseImp_RT")]
		[ColumnEnum("BaseImp_RT", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, false)]
		BaseImpRT = 36,

		
		///<summary>
		/// 
		///</summary>	
		[EnumTextValue("BaseImp_RF")]
		[ColumnEnum("BaseImp_RF", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, false)]
		BaseImpRF = 37,

		
		///<summary>
		/// 
		///</summary>	
		[EnumTextValue("Rectifica")]
		[ColumnEnum("Rectifica", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
		Rectifica = 38,

		
		///<summary>
		/// 
		///</summary>	
		[EnumTextValue("Fecha_RT")]
		[ColumnEnum("Fecha_RT", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, false)]
		FechaRT = 39,
		
				/// <summary>
		/// 
		/// </summary>	
		[EnumTextValue("NIC")]
		[ColumnEnum("NIC", typeof(System.String), System.Data.DbType.AnsiStringFixedLength, false, false, false, 1)]
		NIC = 40

	} //End enum DiarioColumn


} //End namespace
