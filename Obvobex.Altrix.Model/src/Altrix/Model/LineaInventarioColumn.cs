using System;

namespace Obvobex.Altrix.Model 
{
	/// <summary>
	/// Enumerado de las columnas de la tabla LineaInventario.
	/// </summary>
	[Serializable]
	public enum LineaInventarioColumn
	{
		///<summary>
		/// <para>Columna que almacena el identificador del inventario asociado a la línea de inventario.</para>
		///</summary>
		[EnumTextValue("IdInventario")]
		[ColumnEnum("IdInventario", typeof(int), System.Data.DbType.Int32, true, false, false)]
		IdInventario = 1,
		///<summary>
		/// <para>Columna que almacena el identificador del artículo asociado a la línea de inventario.</para>
		///</summary>
		[EnumTextValue("IdArticulo")]
		[ColumnEnum("IdArticulo", typeof(string), System.Data.DbType.String, false, false, false, 20)]
		IdArticulo = 2,
		///<summary>
		/// <para>Columna que almacena el identificador del lote asociado a la línea de inventario.</para>
		///</summary>
		[EnumTextValue("IdLote")]
		[ColumnEnum("IdLote", typeof(string), System.Data.DbType.String, false, false, true, 30)]
		IdLote = 3,
		///<summary>
		/// <para>Columna que almacena la cantidad real de unidades contabilizadas.</para>
		///</summary>
		[EnumTextValue("Unidades")]
		[ColumnEnum("Unidades", typeof(decimal), System.Data.DbType.Decimal, false, false, false)]
		Unidades = 4,
		///<summary>
		/// <para>Columna que almacena la unidad base del artículo contabilizado.</para>
		///</summary>
		[EnumTextValue("IdUnidadBase")]
		[ColumnEnum("IdUnidadBase", typeof(string), System.Data.DbType.String, false, false, true, 10)]
		IdUnidadBase = 5,
		///<summary>
		/// <para>Columna que almacena el precio medio del Item en el momento de ejecutar el inventario.</para>
		///</summary>
		[EnumTextValue("Precio")]
		[ColumnEnum("Precio", typeof(decimal), System.Data.DbType.Currency, false, false, false)]
		Precio = 6,
		///<summary>
		/// <para>Columna que almacena el identificador único de la línea de inventario.
		/// Campo tipo autonumérico.</para>
		///</summary>
		[EnumTextValue("IdLineaInventario")]
		[ColumnEnum("IdLineaInventario", typeof(long), System.Data.DbType.Int64, true, true, false)]
		IdLineaInventario = 7,
		///<summary>
		/// <para>Columna que almacena la cantidad de unidades del artículo en stock en el momento de la realización del inventario.</para>
		///</summary>
		[EnumTextValue("Stock")]
		[ColumnEnum("Stock", typeof(decimal), System.Data.DbType.Decimal, false, false, false)]
		Stock = 8,
		///<summary>
		/// <para>Columna que almacena la unidad de precio asociada al artículo contabilizado.</para>
		///</summary>
		[EnumTextValue("IdUnidadPrecio")]
		[ColumnEnum("IdUnidadPrecio", typeof(string), System.Data.DbType.String, false, false, true, 10)]
		IdUnidadPrecio = 9,
		///<summary>
		/// <para>Columna que almacena el sistema identificador del almacén asociado a la línea de inventario.</para>
		///</summary>
		[EnumTextValue("IdSysAlmacen")]
		[ColumnEnum("IdSysAlmacen", typeof(int), System.Data.DbType.Int32, false, false, true)]
		IdSysAlmacen = 10,
		///<summary>
		/// <para>Columna que almacena el identificador del almacén asociado a la línea de inventario.</para>
		///</summary>
		[EnumTextValue("IdAlmacen")]
		[ColumnEnum("IdAlmacen", typeof(string), System.Data.DbType.String, false, false, true, 15)]
		IdAlmacen = 11,
		///<summary>
		/// <para>Columna que almacena el sistema identificador del palet asociado a la línea de inventario.</para>
		///</summary>
		[EnumTextValue("IdSysPalet")]
		[ColumnEnum("IdSysPalet", typeof(long), System.Data.DbType.Int64, false, false, true)]
		IdSysPalet = 12,
		///<summary>
		/// <para>Columna que almacena el identificador del usuario de la Aplicación que contabiliza el artículo en la línea de inventario.</para>
		///</summary>
		[EnumTextValue("IdUsuario")]
		[ColumnEnum("IdUsuario", typeof(string), System.Data.DbType.String, false, false, true, 50)]
		IdUsuario = 13,
		///<summary>
		/// <para>Columna que almacena la fecha de alta en la línea de inventario.</para>
		///</summary>
		[EnumTextValue("FechaAlta")]
		[ColumnEnum("FechaAlta", typeof(DateTime), System.Data.DbType.DateTime, false, false, true)]
		FechaAlta = 14,
		///<summary>
		/// <para>Columna que almacena el identificador de la formula en caso de que exista de la línea de inventario para lanzar un recálculo de stock y coste.</para>
		///</summary>
		[EnumTextValue("IdSysFormula")]
		[ColumnEnum("IdSysFormula", typeof(long), System.Data.DbType.Int64, false, false, true)]
		IdSysFormula = 15,
	}
}
