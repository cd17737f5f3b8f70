using System;
using System.Data;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Enumeración que describe las columnas de la tabla 
	/// </summary>
	[Serializable()]
	public enum LineaCosteIncidenciaColumn
	{
		/// <summary>
		/// IdLineaCosteIncidencia
		/// </summary>
		[EnumTextValue("IdLineaCosteIncidencia"),
		ColumnEnum("IdLineaCosteIncidencia", typeof(long), DbType.Int64, true, false, false)]
		IdLineaCosteIncidencia = 1,
		/// <summary>
		/// IdIncidencia
		/// </summary>
		[EnumTextValue("IdIncidencia"),
		ColumnEnum("IdIncidencia", typeof(long), DbType.Int64, false, false, false)]
		IdIncidencia = 2,
		/// <summary>
		/// IdArticulo
		/// </summary>
		[EnumTextValue("IdArticulo"),
		ColumnEnum("IdArticulo", typeof(string), DbType.String, false, false, true, 20)]
		IdArticulo = 3,
		/// <summary>
		/// Unidades
		/// </summary>
		[EnumTextValue("Unidades"),
		ColumnEnum("Unidades", typeof(decimal), DbType.Decimal, false, false, false)]
		Unidades = 4,
		/// <summary>
		/// IdUnidadBase
		/// </summary>
		[EnumTextValue("IdUnidadBase"),
		ColumnEnum("IdUnidadBase", typeof(string), DbType.String, false, false, false, 10)]
		IdUnidadBase = 5,
		/// <summary>
		/// PrecioCoste
		/// </summary>
		[EnumTextValue("PrecioCoste"),
		ColumnEnum("PrecioCoste", typeof(decimal), DbType.Currency, false, false, false)]
		PrecioCoste = 6,
		/// <summary>
		/// IdUnidadPrecio
		/// </summary>
		[EnumTextValue("IdUnidadPrecio"),
		ColumnEnum("IdUnidadPrecio", typeof(string), DbType.String, false, false, false, 10)]
		IdUnidadPrecio = 7,
		/// <summary>
		/// IdMoneda
		/// </summary>
		[EnumTextValue("IdMoneda"),
		ColumnEnum("IdMoneda", typeof(string), DbType.String, false, false, false, 3)]
		IdMoneda = 8,
		/// <summary>
		/// Descripcion
		/// </summary>
		[EnumTextValue("Descripcion"),
		ColumnEnum("Descripcion", typeof(string), DbType.String, false, false, true, 255)]
		Descripcion = 9,
		/// <summary>
		/// ImporteTotal
		/// </summary>
		[EnumTextValue("ImporteTotal"),
		ColumnEnum("ImporteTotal", typeof(decimal), DbType.Currency, false, false, false)]
		ImporteTotal = 10,
		/// <summary>
		/// IdLineaIncidencia
		/// </summary>
		[EnumTextValue("IdLineaIncidencia"),
		ColumnEnum("IdLineaIncidencia", typeof(long), DbType.Int64, false, false, true)]
		IdLineaIncidencia = 11,
		/// <summary>
		/// IdTipoTratamiento
		/// </summary>
		[EnumTextValue("IdTipoTratamiento"),
		ColumnEnum("IdTipoTratamiento", typeof(int), DbType.Int32, false, false, true)]
		IdTipoTratamiento = 12,
		/// <summary>
		/// IdTabla
		/// </summary>
		[EnumTextValue("IdTabla"),
		ColumnEnum("IdTabla", typeof(int), DbType.Int32, false, false, true)]
		IdTabla = 13,
		/// <summary>
		/// IdSysInternal
		/// </summary>
		[EnumTextValue("IdSysInternal"),
		ColumnEnum("IdSysInternal", typeof(bool), DbType.Boolean, false, false, false)]
		IdSysInternal = 14,
		/// <summary>
		/// IdSysArticuloEmpresa
		/// </summary>
		[EnumTextValue("IdSysArticuloEmpresa"),
		ColumnEnum("IdSysArticuloEmpresa", typeof(long), DbType.Int64, false, false, true)]
		IdSysArticuloEmpresa = 15,
		/// <summary>
		/// ObservacionesImputacion
		/// </summary>
		[EnumTextValue("ObservacionesImputacion"),
		ColumnEnum("ObservacionesImputacion", typeof(string), DbType.String, false, false, true, 255)]
		ObservacionesImputacion = 16,
	}
	/// <summary>
	/// Delegado para los eventos de linea de coste incidencia
	/// </summary>
	public delegate void LineaCosteIncidenciaEventHandler(object sender, LineaCosteIncidenciaEventArgs e);
}
