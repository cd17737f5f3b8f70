/*
 * Names the thirteen columns of a payment, numbered 1 to 13. The flagged Int64 IdSysPago is the
 * third member, not the first. The bank account fields are optional strings with short trailing
 * numbers.
 */
namespace Obvobex.Altrix.Model
{
	using System;
	using System.Data;
	
	[Serializable]
	public enum PagoColumn 
	{
		/// <summary>
		/// IdSysFactura is Int64 with every flag cleared.
		/// </summary>
		[EnumTextValue("IdSysFactura")]
	[ColumnEnum("IdSysFactura", typeof(long), System.Data.DbType.Int64, false, false, false)]
		IdSysFactura = 1,
		/// <summary>
		/// ImportePago uses DbType.Currency while its CLR type is decimal.
		/// </summary>
		[EnumTextValue("ImportePago")]
	[ColumnEnum("ImportePago", typeof(decimal), System.Data.DbType.Currency, false, false, false)]
		ImportePago = 2,
		/// <summary>
		/// IdSysPago is the only member here with its first flag set.
		/// </summary>
		[EnumTextValue("IdSysPago")]
	[ColumnEnum("IdSysPago", typeof(long), System.Data.DbType.Int64, true, false, false)]
		IdSysPago = 3,
		[EnumTextValue("FechaPago")]
	[ColumnEnum("FechaPago", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, false)]
		FechaPago = 4,
		[EnumTextValue("IdVencimiento")]
	[ColumnEnum("IdVencimiento", typeof(long), System.Data.DbType.Int64, false, false, true)]
		IdVencimiento = 5,
		/// <summary>
		/// The five bank members have trailing numbers 10, 4, 4, 2 and 10, all with the third flag
		/// set.
		/// </summary>
		[EnumTextValue("IdCuentaBancaria")]
	[ColumnEnum("IdCuentaBancaria", typeof(string), System.Data.DbType.String, false, false, true, 10)]
		IdCuentaBancaria = 6,
		[EnumTextValue("IdBanco")]
	[ColumnEnum("IdBanco", typeof(string), System.Data.DbType.String, false, false, true, 4)]
		IdBanco = 7,
		[EnumTextValue("IdOficinaBanco")]
	[ColumnEnum("IdOficinaBanco", typeof(string), System.Data.DbType.String, false, false, true, 4)]
		IdOficinaBanco = 8,
		[EnumTextValue("DC")]
	[ColumnEnum("DC", typeof(string), System.Data.DbType.String, false, false, true, 2)]
		DC = 9,
		[EnumTextValue("CCC")]
	[ColumnEnum("CCC", typeof(string), System.Data.DbType.String, false, false, true, 10)]
		CCC = 10,
		[EnumTextValue("Observaciones")]
	[ColumnEnum("Observaciones", typeof(string), System.Data.DbType.String, false, false, true, 1500)]
		Observaciones = 11,
		[EnumTextValue("IdTipoPago")]
	[ColumnEnum("IdTipoPago", typeof(int), System.Data.DbType.Int32, false, false, true)]
		IdTipoPago = 12,
		/// <summary>
		/// EstadoPago is a plain Int32 with the third flag cleared, unlike IdTipoPago above.
		/// </summary>
		[EnumTextValue("EstadoPago")]
	[ColumnEnum("EstadoPago", typeof(int), System.Data.DbType.Int32, false, false, false)]
		EstadoPago = 13
	}
	
}
