/*
 * Names the thirty-two columns of a pallet, numbered 1 to 32, so the enum's default value 0 names
 * no column. The flagged Int64 IdSysPalet is member 15, while the string IdPalet at 1 has every
 * flag cleared. Most members after IdSysPalet have their third flag set. EstadoMuestreo has it
 * cleared.
 */
namespace Obvobex.Altrix.Model
{
	using System;
	using System.Data;
	
	[Serializable]
	public enum PaletColumn 
	{
		/// <summary>
		/// IdPalet is a string with trailing number 20 and no flags set.
		/// </summary>
		[EnumTextValue("IdPalet")]
	[ColumnEnum("IdPalet", typeof(string), System.Data.DbType.String, false, false, false, 20)]
		IdPalet = 1,
		[EnumTextValue("FechaAlta")]
	[ColumnEnum("FechaAlta", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, false)]
		FechaAlta = 2,
		/// <summary>
		/// Bultos, UnidadesPorBulto and Unidades are stored separately, all with the third flag
		/// cleared.
		/// </summary>
		[EnumTextValue("Bultos")]
	[ColumnEnum("Bultos", typeof(int), System.Data.DbType.Int32, false, false, false)]
		Bultos = 3,
		[EnumTextValue("UnidadesPorBulto")]
	[ColumnEnum("UnidadesPorBulto", typeof(decimal), System.Data.DbType.Decimal, false, false, false)]
		UnidadesPorBulto = 4,
		[EnumTextValue("IdArticulo")]
	[ColumnEnum("IdArticulo", typeof(string), System.Data.DbType.String, false, false, true, 20)]
		IdArticulo = 5,
		[EnumTextValue("IdLote")]
	[ColumnEnum("IdLote", typeof(string), System.Data.DbType.String, false, false, true, 30)]
		IdLote = 6,
		[EnumTextValue("Existe")]
	[ColumnEnum("Existe", typeof(bool), System.Data.DbType.Boolean, false, false, false)]
		Existe = 7,
		/// <summary>
		/// EstadoPalet has its third flag cleared, unlike EstadoPalet1 to EstadoPalet3 below.
		/// </summary>
		[EnumTextValue("EstadoPalet")]
	[ColumnEnum("EstadoPalet", typeof(int), System.Data.DbType.Int32, false, false, false)]
		EstadoPalet = 8,
		[EnumTextValue("IdArticuloSoporte")]
	[ColumnEnum("IdArticuloSoporte", typeof(string), System.Data.DbType.String, false, false, true, 20)]
		IdArticuloSoporte = 9,
		/// <summary>
		/// TipoDocumento carries a trailing number of just 2.
		/// </summary>
		[EnumTextValue("TipoDocumento")]
	[ColumnEnum("TipoDocumento", typeof(string), System.Data.DbType.String, false, false, true, 2)]
		TipoDocumento = 10,
		[EnumTextValue("IdDocumento")]
	[ColumnEnum("IdDocumento", typeof(string), System.Data.DbType.String, false, false, true, 30)]
		IdDocumento = 11,
		[EnumTextValue("Unidades")]
	[ColumnEnum("Unidades", typeof(decimal), System.Data.DbType.Decimal, false, false, false)]
		Unidades = 12,
		[EnumTextValue("IdUnidadBase")]
	[ColumnEnum("IdUnidadBase", typeof(string), System.Data.DbType.String, false, false, true, 10)]
		IdUnidadBase = 13,
		[EnumTextValue("ObservacionesPalet")]
	[ColumnEnum("ObservacionesPalet", typeof(string), System.Data.DbType.String, false, false, true, 512)]
		ObservacionesPalet = 14,
		/// <summary>
		/// IdSysPalet is the only member here whose first flag is set.
		/// </summary>
		[EnumTextValue("IdSysPalet")]
	[ColumnEnum("IdSysPalet", typeof(long), System.Data.DbType.Int64, true, false, false)]
		IdSysPalet = 15,
		[EnumTextValue("IdSysAlmacen")]
	[ColumnEnum("IdSysAlmacen", typeof(int), System.Data.DbType.Int32, false, false, true)]
		IdSysAlmacen = 16,
		[EnumTextValue("IdTabla")]
	[ColumnEnum("IdTabla", typeof(int), System.Data.DbType.Int32, false, false, true)]
		IdTabla = 17,
		[EnumTextValue("IdUnico")]
	[ColumnEnum("IdUnico", typeof(string), System.Data.DbType.String, false, false, true, 30)]
		IdUnico = 18,
		[EnumTextValue("NumeroPalet")]
	[ColumnEnum("NumeroPalet", typeof(int), System.Data.DbType.Int32, false, false, true)]
		NumeroPalet = 19,
		/// <summary>
		/// FechaUltimoMovimiento has its third flag set, unlike FechaAlta.
		/// </summary>
		[EnumTextValue("FechaUltimoMovimiento")]
	[ColumnEnum("FechaUltimoMovimiento", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
		FechaUltimoMovimiento = 20,
		[EnumTextValue("IdTipoPalet")]
	[ColumnEnum("IdTipoPalet", typeof(int), System.Data.DbType.Int32, false, false, true)]
		IdTipoPalet = 21,
		[EnumTextValue("Descripcion")]
	[ColumnEnum("Descripcion", typeof(string), System.Data.DbType.String, false, false, true, 255)]
		Descripcion = 22,
		/// <summary>
		/// EstadoPalet1, EstadoPalet2 and EstadoPalet3 are three separate Int32 members, each with
		/// the third flag set.
		/// </summary>
		[EnumTextValue("EstadoPalet1")]
	[ColumnEnum("EstadoPalet1", typeof(int), System.Data.DbType.Int32, false, false, true)]
		EstadoPalet1 = 23,
		[EnumTextValue("EstadoPalet2")]
	[ColumnEnum("EstadoPalet2", typeof(int), System.Data.DbType.Int32, false, false, true)]
		EstadoPalet2 = 24,
		[EnumTextValue("EstadoPalet3")]
	[ColumnEnum("EstadoPalet3", typeof(int), System.Data.DbType.Int32, false, false, true)]
		EstadoPalet3 = 25,
		/// <summary>
		/// EstadoMuestreo is the only member after IdSysPalet with its third flag cleared.
		/// </summary>
		[EnumTextValue("EstadoMuestreo")]
	[ColumnEnum("EstadoMuestreo", typeof(int), System.Data.DbType.Int32, false, false, false)]
		EstadoMuestreo = 26,
		[EnumTextValue("IdMuestraCC")]
	[ColumnEnum("IdMuestraCC", typeof(long), System.Data.DbType.Int64, false, false, true)]
		IdMuestraCC = 27,
		[EnumTextValue("FechaCaducidad")]
	[ColumnEnum("FechaCaducidad", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
		FechaCaducidad = 28,
		[EnumTextValue("IdLoteProveedor")]
	[ColumnEnum("IdLoteProveedor", typeof(string), System.Data.DbType.String, false, false, true, 30)]
		IdLoteProveedor = 29,
		/// <summary>
		/// Ancho, Largo and Alto are decimals with the third flag set and no trailing number.
		/// </summary>
		[EnumTextValue("Ancho")]
	[ColumnEnum("Ancho", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]
		Ancho = 30,
		[EnumTextValue("Largo")]
	[ColumnEnum("Largo", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]
		Largo = 31,
		[EnumTextValue("Alto")]
	[ColumnEnum("Alto", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]
		Alto = 32
	}
	
}
