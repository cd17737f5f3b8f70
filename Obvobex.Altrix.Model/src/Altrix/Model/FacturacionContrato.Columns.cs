/*
 * Describes eighteen FacturacionContrato members, numbered 1 to 18, and declares the delegate for
 * FacturacionContratoEventArgs handlers. Each member has an EnumTextValue equal to its identifier
 * and a ColumnEnum giving the name, CLR type, System.Data.DbType, three flags and, on strings, a
 * length. The same names recur in FacturacionContratoCompraColumn, but several sit at other
 * numbers there: ObservacionesFactura is 6 here and 8 there, and NumeroPagos is 11 here and 15
 * there. Converting between the two enums by integer value therefore pairs the wrong members,
 * while matching by name keeps them aligned.
 */
using System;
namespace Obvobex.Altrix.Model
{
	#region FacturacionContratoColumn
	/// <summary>
	/// IdFacturacionContrato (long/Int64) is the only member with the first flag set, and none sets
	/// the second. IdSysContrato is long/Int64 with the third flag false, while IdSysFactura has it
	/// true. ImporteTotal maps to DbType.Currency and PorcentajeFactura to DbType.Decimal. Every
	/// member from IdFormaPago to DiaPago2 sets the third flag, including NumeroPagos, unlike
	/// FacturaCompraColumn where NumeroPagos leaves it false. IdSysStamp is byte[]/Binary with no
	/// length, and EstadoFacturaEstimada is int/Int32 with the third flag false.
	/// </summary>
	[Serializable()]
	public enum FacturacionContratoColumn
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
		///<summary>ObservacionesFactura</summary>
		[EnumTextValue("ObservacionesFactura")]
		[ColumnEnum("ObservacionesFactura", typeof(string), System.Data.DbType.String, false, false, true, 255)]
		ObservacionesFactura = 6,
		///<summary>IdSysContrato</summary>
		[EnumTextValue("IdSysContrato")]
		[ColumnEnum("IdSysContrato", typeof(long), System.Data.DbType.Int64, false, false, false)]
		IdSysContrato = 7,
		///<summary>PorcentajeFactura</summary>
		[EnumTextValue("PorcentajeFactura")]
		[ColumnEnum("PorcentajeFactura", typeof(decimal), System.Data.DbType.Decimal, false, false, false)]
		PorcentajeFactura = 8,
		///<summary>IdSysFactura</summary>
		[EnumTextValue("IdSysFactura")]
		[ColumnEnum("IdSysFactura", typeof(long), System.Data.DbType.Int64, false, false, true)]
		IdSysFactura = 9,
		///<summary>IdFormaPago</summary>
		[EnumTextValue("IdFormaPago")]
		[ColumnEnum("IdFormaPago", typeof(string), System.Data.DbType.String, false, false, true, 20)]
		IdFormaPago = 10,
		///<summary>NumeroPagos</summary>
		[EnumTextValue("NumeroPagos")]
		[ColumnEnum("NumeroPagos", typeof(int), System.Data.DbType.Int32, false, false, true)]
		NumeroPagos = 11,
		///<summary>DiasPrimerPago</summary>
		[EnumTextValue("DiasPrimerPago")]
		[ColumnEnum("DiasPrimerPago", typeof(int), System.Data.DbType.Int32, false, false, true)]
		DiasPrimerPago = 12,
		///<summary>DiasSiguientesPagos</summary>
		[EnumTextValue("DiasSiguientesPagos")]
		[ColumnEnum("DiasSiguientesPagos", typeof(int), System.Data.DbType.Int32, false, false, true)]
		DiasSiguientesPagos = 13,
		///<summary>DiaPago1</summary>
		[EnumTextValue("DiaPago1")]
		[ColumnEnum("DiaPago1", typeof(int), System.Data.DbType.Int32, false, false, true)]
		DiaPago1 = 14,
		///<summary>DiaPago2</summary>
		[EnumTextValue("DiaPago2")]
		[ColumnEnum("DiaPago2", typeof(int), System.Data.DbType.Int32, false, false, true)]
		DiaPago2 = 15,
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
	}//End of enum
	#endregion FacturacionContratoColumn
	#region FacturacionContratoEventHandler
	///<summary>Delegado FacturacionContratoEventHandler</summary>
	public delegate void FacturacionContratoEventHandler(object  sender, FacturacionContratoEventArgs e);
	#endregion FacturacionContratoEventHandler
}//End of namespace
