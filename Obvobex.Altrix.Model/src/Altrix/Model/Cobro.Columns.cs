/*
 * Describes the Cobro columns as thirteen attributed enum members numbered 1 to 13 and declares
 * the delegate for events that carry CobroEventArgs.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// Columnas de Cobro.
    /// </summary>
    [Serializable]
    public enum CobroColumn
    {
		/// <summary>
		/// IdSysCobro is the only member here with the first flag true.
		/// </summary>
		[EnumTextValue("IdSysCobro")]
		[ColumnEnum("IdSysCobro", typeof(long), System.Data.DbType.Int64, true, false, false)]
		IdSysCobro = 1
		,
		/// <summary>
		/// IdSysFactura is a long with all flags false, while IdVencimiento, also a long, sets the
		/// third flag true.
		/// </summary>
		[EnumTextValue("IdSysFactura")]
		[ColumnEnum("IdSysFactura", typeof(long), System.Data.DbType.Int64, false, false, false)]
		IdSysFactura = 2
		,
		/// <summary>
		/// ImporteCobro uses DbType.Currency, so SqlClient sends it as money, which keeps four
		/// decimal places.
		/// </summary>
		[EnumTextValue("ImporteCobro")]
		[ColumnEnum("ImporteCobro", typeof(decimal), System.Data.DbType.Currency, false, false, false)]
		ImporteCobro = 3
		,
		/// <summary>
		/// FechaCobro leaves the third flag false, unlike the DateTime members of ClientesColumn.
		/// </summary>
		[EnumTextValue("FechaCobro")]
		[ColumnEnum("FechaCobro", typeof(DateTime), System.Data.DbType.DateTime, false, false, false)]
		FechaCobro = 4
		,
		[EnumTextValue("IdVencimiento")]
		[ColumnEnum("IdVencimiento", typeof(long), System.Data.DbType.Int64, false, false, true)]
		IdVencimiento = 5
		,
		/// <summary>
		/// IdCuentaBancaria and the four banking members after it repeat the types and numbers of
		/// the members with the same names in ClientesColumn.
		/// </summary>
		[EnumTextValue("IdCuentaBancaria")]
		[ColumnEnum("IdCuentaBancaria", typeof(string), System.Data.DbType.String, false, false, true, 10)]
		IdCuentaBancaria = 6
		,
		[EnumTextValue("IdBanco")]
		[ColumnEnum("IdBanco", typeof(string), System.Data.DbType.String, false, false, true, 4)]
		IdBanco = 7
		,
		[EnumTextValue("IdOficinaBanco")]
		[ColumnEnum("IdOficinaBanco", typeof(string), System.Data.DbType.String, false, false, true, 4)]
		IdOficinaBanco = 8
		,
		[EnumTextValue("DC")]
		[ColumnEnum("DC", typeof(string), System.Data.DbType.String, false, false, true, 2)]
		DC = 9
		,
		[EnumTextValue("CCC")]
		[ColumnEnum("CCC", typeof(string), System.Data.DbType.String, false, false, true, 10)]
		CCC = 10
		,
		[EnumTextValue("Observaciones")]
		[ColumnEnum("Observaciones", typeof(string), System.Data.DbType.String, false, false, true, 1500)]
		Observaciones = 11
		,
		/// <summary>
		/// IdTipoCobro sets the third flag true, while EstadoCobro, also an int, leaves it false.
		/// </summary>
		[EnumTextValue("IdTipoCobro")]
		[ColumnEnum("IdTipoCobro", typeof(int), System.Data.DbType.Int32, false, false, true)]
		IdTipoCobro = 12
		,
		[EnumTextValue("EstadoCobro")]
		[ColumnEnum("EstadoCobro", typeof(int), System.Data.DbType.Int32, false, false, false)]
		EstadoCobro = 13
    }

	public delegate void CobroEventHandler(object sender, CobroEventArgs e);
}
