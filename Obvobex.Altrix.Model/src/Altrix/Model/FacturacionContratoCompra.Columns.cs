/*
 * Describes nineteen FacturacionContratoCompra members and declares the delegate for
 * FacturacionContratoCompraEventArgs handlers. Each member has an EnumTextValue equal to its
 * identifier and a ColumnEnum giving the name, CLR type, System.Data.DbType, three flags and, on
 * strings, a length. The first eighteen names match FacturacionContratoColumn with identical
 * types, DbTypes, flags and lengths, but some numbers differ: IdSysContrato moves to 6,
 * PorcentajeFactura to 7, ObservacionesFactura to 8, DiasPrimerPago through DiaPago2 to 11 to 14,
 * and NumeroPagos to 15. Their integer values cannot be shared between the two enums.
 */
using System;
namespace Obvobex.Altrix.Model
{
	#region FacturacionContratoCompraColumn
	/// <summary>
	/// IdFacturacionContrato (long/Int64) is the only member with the first flag set, and none sets
	/// the second. IdFacturacionContratoVenta is the one member with no counterpart in
	/// FacturacionContratoColumn; it takes the next free value, 19, is long/Int64 like that enum's
	/// IdFacturacionContrato, and sets the third flag. Appending new members after it keeps every
	/// existing number stable, whereas inserting one mid-list and renumbering changes the meaning
	/// of any value already stored or cast.
	/// </summary>
	[Serializable()]
	public enum FacturacionContratoCompraColumn
	{
		///<summary>IdFacturacionContrato</summary>
		[EnumTextValue("IdFacturacionContrato")]
		[ColumnEnum("IdFacturacionContrato", typeof(long), System.Data.DbType.Int64, true, false, false)]
		IdFacturacionContrato = 1,
		///<summary>IdCondicionFactura</summary>
		[EnumTextValue("IdCondicionFactura")]
		[ColumnEnum("IdCondicionFactura", typeof(int), System.Data.DbType.Int32, false, false, true)]
		IdCondicionFactura = 2,
		///<summary>CondicionFactura</summary>
		[EnumTextValue("CondicionFactura")]
		[ColumnEnum("CondicionFactura", typeof(string), System.Data.DbType.String, false, false, true, 150)]
		CondicionFactura = 3,
		///<summary>FechaFactura</summary>
		[EnumTextValue("FechaFactura")]
		[ColumnEnum("FechaFactura", typeof(DateTime), System.Data.DbType.DateTime, false, false, false)]
		FechaFactura = 4,
		///<summary>ImporteTotal</summary>
		[EnumTextValue("ImporteTotal")]
		[ColumnEnum("ImporteTotal", typeof(decimal), System.Data.DbType.Currency, false, false, false)]
		ImporteTotal = 5,
		///<summary>IdSysContrato</summary>
		[EnumTextValue("IdSysContrato")]
		[ColumnEnum("IdSysContrato", typeof(long), System.Data.DbType.Int64, false, false, false)]
		IdSysContrato = 6,
		///<summary>PorcentajeFactura</summary>
		[EnumTextValue("PorcentajeFactura")]
		[ColumnEnum("PorcentajeFactura", typeof(decimal), System.Data.DbType.Decimal, false, false, false)]
		PorcentajeFactura = 7,
		///<summary>ObservacionesFactura</summary>
		[EnumTextValue("ObservacionesFactura")]
		[ColumnEnum("ObservacionesFactura", typeof(string), System.Data.DbType.String, false, false, true, 255)]
		ObservacionesFactura = 8,
		///<summary>IdSysFactura</summary>
		[EnumTextValue("IdSysFactura")]
		[ColumnEnum("IdSysFactura", typeof(long), System.Data.DbType.Int64, false, false, true)]
		IdSysFactura = 9,
		///<summary>IdFormaPago</summary>
		[EnumTextValue("IdFormaPago")]
		[ColumnEnum("IdFormaPago", typeof(string), System.Data.DbType.String, false, false, true, 20)]
		IdFormaPago = 10,
		///<summary>DiasPrimerPago</summary>
		[EnumTextValue("DiasPrimerPago")]
		[ColumnEnum("DiasPrimerPago", typeof(int), System.Data.DbType.Int32, false, false, true)]
		DiasPrimerPago = 11,
		///<summary>DiasSiguientesPagos</summary>
		[EnumTextValue("DiasSiguientesPagos")]
		[ColumnEnum("DiasSiguientesPagos", typeof(int), System.Data.DbType.Int32, false, false, true)]
		DiasSiguientesPagos = 12,
		///<summary>DiaPago1</summary>
		[EnumTextValue("DiaPago1")]
		[ColumnEnum("DiaPago1", typeof(int), System.Data.DbType.Int32, false, false, true)]
		DiaPago1 = 13,
		///<summary>DiaPago2</summary>
		[EnumTextValue("DiaPago2")]
		[ColumnEnum("DiaPago2", typeof(int), System.Data.DbType.Int32, false, false, true)]
		DiaPago2 = 14,
		///<summary>NumeroPagos</summary>
		[EnumTextValue("NumeroPagos")]
		[ColumnEnum("NumeroPagos", typeof(int), System.Data.DbType.Int32, false, false, true)]
		NumeroPagos = 15,
		///<summary>IdArticuloFacturaEstimada</summary>
		[EnumTextValue("IdArticuloFacturaEstimada")]
		[ColumnEnum("IdArticuloFacturaEstimada", typeof(string), System.Data.DbType.String, false, false, true, 20)]
		IdArticuloFacturaEstimada = 16,
		///<summary>EstadoFacturaEstimada</summary>
		[EnumTextValue("EstadoFacturaEstimada")]
		[ColumnEnum("EstadoFacturaEstimada", typeof(int), System.Data.DbType.Int32, false, false, false)]
		EstadoFacturaEstimada = 17,
		///<summary>IdSysStamp</summary>
		[EnumTextValue("IdSysStamp")]
		[ColumnEnum("IdSysStamp", typeof(byte[]), System.Data.DbType.Binary, false, false, false)]
		IdSysStamp = 18,
		///<summary>IdFacturacionContratoVenta</summary>
		[EnumTextValue("IdFacturacionContratoVenta")]
		[ColumnEnum("IdFacturacionContratoVenta", typeof(long), System.Data.DbType.Int64, false, false, true)]
		IdFacturacionContratoVenta = 19,
	}//End of enum
	#endregion FacturacionContratoCompraColumn
	#region FacturacionContratoCompraEventHandler
	///<summary>Delegado FacturacionContratoCompraEventHandler</summary>
	public delegate void FacturacionContratoCompraEventHandler(object  sender, FacturacionContratoCompraEventArgs e);
	#endregion FacturacionContratoCompraEventHandler
}//End of namespace
