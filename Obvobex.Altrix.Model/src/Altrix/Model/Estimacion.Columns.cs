/*
 * Describes sixteen Estimacion members through EnumTextValue and ColumnEnum attributes, and
 * declares the delegate for EstimacionEventArgs handlers. Each attribute pairs a name identical to
 * the member with a CLR type, a matching System.Data.DbType, three flags and, for strings only, a
 * length. The members carry explicit values 1 to 16 in declaration order, so renumbering or
 * reusing a value changes what any stored or cast number resolves to.
 */
using System;
namespace Obvobex.Altrix.Model
{
	#region EstimacionColumn
	/// <summary>
	/// IdSysEstimacion is the only member with the first flag set, and unlike EstadoProceso.Id its
	/// second flag is false. Precio maps decimal to DbType.Currency but UnidadesEstimadas maps it
	/// to DbType.Decimal, so a new decimal member must choose one explicitly. TipoDocumento and
	/// TipoItemEstimable are both strings of length 2 but differ in the third flag, false and true.
	/// The two Fecha members are DateTime with the third flag false. IdEstimacionPadre,
	/// IdDocumentoItem and IdSysEmpresa are long/Int64 with the third flag true.
	/// </summary>
	[Serializable()]
	public enum EstimacionColumn
	{
		///<summary>IdSysEstimacion</summary>
		[EnumTextValue("IdSysEstimacion")]
		[ColumnEnum("IdSysEstimacion", typeof(long), System.Data.DbType.Int64, true, false, false)]
		IdSysEstimacion = 1,
		///<summary>IdEstimacionPadre</summary>
		[EnumTextValue("IdEstimacionPadre")]
		[ColumnEnum("IdEstimacionPadre", typeof(long), System.Data.DbType.Int64, false, false, true)]
		IdEstimacionPadre = 2,
		///<summary>TipoDocumento</summary>
		[EnumTextValue("TipoDocumento")]
		[ColumnEnum("TipoDocumento", typeof(string), System.Data.DbType.String, false, false, false, 2)]
		TipoDocumento = 3,
		///<summary>IdDocumento</summary>
		[EnumTextValue("IdDocumento")]
		[ColumnEnum("IdDocumento", typeof(string), System.Data.DbType.String, false, false, true, 30)]
		IdDocumento = 4,
		///<summary>IdDocumentoItem</summary>
		[EnumTextValue("IdDocumentoItem")]
		[ColumnEnum("IdDocumentoItem", typeof(long), System.Data.DbType.Int64, false, false, true)]
		IdDocumentoItem = 5,
		///<summary>TipoItemEstimable</summary>
		[EnumTextValue("TipoItemEstimable")]
		[ColumnEnum("TipoItemEstimable", typeof(string), System.Data.DbType.String, false, false, true, 2)]
		TipoItemEstimable = 6,
		///<summary>IdItemEstimable</summary>
		[EnumTextValue("IdItemEstimable")]
		[ColumnEnum("IdItemEstimable", typeof(string), System.Data.DbType.String, false, false, true, 25)]
		IdItemEstimable = 7,
		///<summary>FechaInicioEstimacion</summary>
		[EnumTextValue("FechaInicioEstimacion")]
		[ColumnEnum("FechaInicioEstimacion", typeof(DateTime), System.Data.DbType.DateTime, false, false, false)]
		FechaInicioEstimacion = 8,
		///<summary>FechaFinEstimacion</summary>
		[EnumTextValue("FechaFinEstimacion")]
		[ColumnEnum("FechaFinEstimacion", typeof(DateTime), System.Data.DbType.DateTime, false, false, false)]
		FechaFinEstimacion = 9,
		///<summary>PeriodoRecurrencia</summary>
		[EnumTextValue("PeriodoRecurrencia")]
		[ColumnEnum("PeriodoRecurrencia", typeof(int), System.Data.DbType.Int32, false, false, false)]
		PeriodoRecurrencia = 10,
		///<summary>TipoPropiedad</summary>
		[EnumTextValue("TipoPropiedad")]
		[ColumnEnum("TipoPropiedad", typeof(int), System.Data.DbType.Int32, false, false, false)]
		TipoPropiedad = 11,
		///<summary>IdUnidadBase</summary>
		[EnumTextValue("IdUnidadBase")]
		[ColumnEnum("IdUnidadBase", typeof(string), System.Data.DbType.String, false, false, false, 10)]
		IdUnidadBase = 12,
		///<summary>UnidadesEstimadas</summary>
		[EnumTextValue("UnidadesEstimadas")]
		[ColumnEnum("UnidadesEstimadas", typeof(decimal), System.Data.DbType.Decimal, false, false, false)]
		UnidadesEstimadas = 13,
		///<summary>Precio</summary>
		[EnumTextValue("Precio")]
		[ColumnEnum("Precio", typeof(decimal), System.Data.DbType.Currency, false, false, true)]
		Precio = 14,
		///<summary>IdSysEmpresa</summary>
		[EnumTextValue("IdSysEmpresa")]
		[ColumnEnum("IdSysEmpresa", typeof(long), System.Data.DbType.Int64, false, false, true)]
		IdSysEmpresa = 15,
		///<summary>IdDominioUnidad</summary>
		[EnumTextValue("IdDominioUnidad")]
		[ColumnEnum("IdDominioUnidad", typeof(int), System.Data.DbType.Int32, false, false, true)]
		IdDominioUnidad = 16,
	}//End of enum
	#endregion EstimacionColumn
	#region EstimacionEventHandler
	///<summary>Delegado EstimacionEventHandler</summary>
	public delegate void EstimacionEventHandler(object  sender, EstimacionEventArgs e);
	#endregion EstimacionEventHandler
}//End of namespace
