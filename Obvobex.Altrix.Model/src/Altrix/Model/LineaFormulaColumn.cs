using System;

namespace Obvobex.Altrix.Model 
{
	/// <summary>
	/// Enumerado de las columnas de la tabla LineaFormula.
	/// </summary>
	[Serializable]
	public enum LineaFormulaColumn
	{
		///<summary>
		/// <para>Columna que almacena el identificador de la tabla LineaFormula.</para>
		///</summary>
		[EnumTextValue("IdLineaFormula")]
		[ColumnEnum("IdLineaFormula", typeof(long), System.Data.DbType.Int64, true, false, false)]
		IdLineaFormula = 1,
		///<summary>
		/// <para>Columna que almacena el identificador de la formula.</para>
		///</summary>
		[EnumTextValue("IdSysFormula")]
		[ColumnEnum("IdSysFormula", typeof(long), System.Data.DbType.Int64, false, false, false)]
		IdSysFormula = 2,
		///<summary>
		/// <para>Columna que almacena el identificador del Artículo o Formula.</para>
		///</summary>
		[EnumTextValue("IdArticulo")]
		[ColumnEnum("IdArticulo", typeof(string), System.Data.DbType.String, false, false, true, 20)]
		IdArticulo = 3,
		///<summary>
		/// <para>Columna que almacena la referencia del Lote.</para>
		///</summary>
		[EnumTextValue("IdLote")]
		[ColumnEnum("IdLote", typeof(string), System.Data.DbType.String, false, false, true, 30)]
		IdLote = 4,
		///<summary>
		/// <para>Columna que almacena la Medida del material a consumir.</para>
		///</summary>
		[EnumTextValue("Unidades")]
		[ColumnEnum("Unidades", typeof(decimal), System.Data.DbType.Decimal, false, false, false)]
		Unidades = 5,
		///<summary>
		/// <para>Columna que almacena la Unidad de Almacén.</para>
		///</summary>
		[EnumTextValue("IdUnidadBase")]
		[ColumnEnum("IdUnidadBase", typeof(string), System.Data.DbType.String, false, false, false, 10)]
		IdUnidadBase = 6,
		///<summary>
		/// <para>Columna que almacena las observaciones de la formula.</para>
		///</summary>
		[EnumTextValue("ObservacionesLinea")]
		[ColumnEnum("ObservacionesLinea", typeof(string), System.Data.DbType.String, false, false, true, 2048)]
		ObservacionesLinea = 7,
		///<summary>
		/// <para>Columna que almacena el Tipo de artículo que compone la fórmula [Familia=10[Subfamilia=20][Material=30][Operacion=40]].</para>
		///</summary>
		[EnumTextValue("TipoArticuloFormula")]
		[ColumnEnum("TipoArticuloFormula", typeof(int), System.Data.DbType.Int32, false, false, false)]
		TipoArticuloFormula = 8,
		///<summary>
		/// <para>Columna que almacena el identificador del sub-artículo de una fórmula cuando TipoArticuloFormula = 30.</para>
		///</summary>
		[EnumTextValue("IdSysFormulaArticulo")]
		[ColumnEnum("IdSysFormulaArticulo", typeof(long), System.Data.DbType.Int64, false, false, true)]
		IdSysFormulaArticulo = 9,
		///<summary>
		/// <para>Columna que almacena una descripción del material.</para>
		///</summary>
		[EnumTextValue("Anotaciones")]
		[ColumnEnum("Anotaciones", typeof(string), System.Data.DbType.String, false, false, true, 255)]
		Anotaciones = 10,
		///<summary>
		/// <para>Columna que almacena el identificador de la operacion para el tipo de TipoArticuloFormula=40.</para>
		///</summary>
		[EnumTextValue("IdOperacion")]
		[ColumnEnum("IdOperacion", typeof(int), System.Data.DbType.Int32, false, false, true)]
		IdOperacion = 11,
		///<summary>
		/// <para>Columna que almacena en caso de que tipo de artículo que compone la fórmula sea [Familia=10[Subfamilia=20], el numero de unidades por agrupaciones.</para>
		///</summary>
		[EnumTextValue("UnidadesAgrupacion")]
		[ColumnEnum("UnidadesAgrupacion", typeof(decimal), System.Data.DbType.Decimal, false, false, false)]
		UnidadesAgrupacion = 12,
		///<summary>
		/// <para>Columna que indica las unidades de cada agrupación.</para>
		///</summary>
		[EnumTextValue("UnidadesPorAgrupacion")]
		[ColumnEnum("UnidadesPorAgrupacion", typeof(decimal), System.Data.DbType.Decimal, false, false, false)]
		UnidadesPorAgrupacion = 13,
		///<summary>
		/// <para>Columna que almacena el tipo de generación de consumos al finalizar la operación [Ninguno=10[ConsumoPredeterminado=20][ConsumosOF=30][ConsumosParteOF=40][PalPreparados=1000] ].</para>
		///</summary>
		[EnumTextValue("TipoConsumo")]
		[ColumnEnum("TipoConsumo", typeof(int), System.Data.DbType.Int32, false, false, false)]
		TipoConsumo = 14,
		///<summary>
		/// <para>Columna que contiene el identificador de la línea operación fórmula.</para>
		///</summary>
		[EnumTextValue("IdLineaOperacionFormula")]
		[ColumnEnum("IdLineaOperacionFormula", typeof(long), System.Data.DbType.Int64, false, false, true)]
		IdLineaOperacionFormula = 15,
		///<summary>
		/// <para>Columna de la tabla LineaFormula que almacena el identificador de la fórmula o artículo.</para>
		///</summary>
		[EnumTextValue("IdFormula")]
		[ColumnEnum("IdFormula", typeof(string), System.Data.DbType.String, false, false, true, 20)]
		IdFormula = 16,
		///<summary>
		/// <para>Columna que almacena el identificador de la FormulaArticulo de una fórmula cuando TipoArticuloFormula = 30.</para>
		///</summary>
		[EnumTextValue("IdFormulaArticulo")]
		[ColumnEnum("IdFormulaArticulo", typeof(string), System.Data.DbType.String, false, false, true, 20)]
		IdFormulaArticulo = 17,
		///<summary>
		/// <para>Columna que almacena el identificador de almacen donde se debe consumir el artículo. El almacen se obtendría por orden: 1º) el de la línea. 2º) el de la fórmula. 3º) el del la LineaOperacionFormula</para>
		///</summary>
		[EnumTextValue("IdSysAlmacen")]
		[ColumnEnum("IdSysAlmacen", typeof(int), System.Data.DbType.Int32, false, false, true)]
		IdSysAlmacen = 18,
		///<summary>
		/// <para>Columna que almacena el orden de selección de las líneas de Fórmula.</para>
		///</summary>
		[EnumTextValue("Orden")]
		[ColumnEnum("Orden", typeof(int), System.Data.DbType.Int32, false, false, false)]
		Orden = 19,
		///<summary>
		/// <para>Columna que almacena el identificador de la família que compone la fórmula.</para>
		///</summary>
		[EnumTextValue("IdFamilia")]
		[ColumnEnum("IdFamilia", typeof(string), System.Data.DbType.String, false, false, true, 20)]
		IdFamilia = 20,
		///<summary>
		/// <para>Columna que almacena el identificador de la subfamilia que compone la fórmula.</para>
		///</summary>
		[EnumTextValue("IdSubFamilia")]
		[ColumnEnum("IdSubFamilia", typeof(string), System.Data.DbType.String, false, false, true, 20)]
		IdSubFamilia = 21,
		///<summary>
		/// <para>Columna que almacena la lista de las categorias de artículo del artículo en caso de que una línea esté compuesta por una Familia/Subfamilia y Categoría.</para>
		///</summary>
		[EnumTextValue("ListaCategoriasArticulo")]
		[ColumnEnum("ListaCategoriasArticulo", typeof(string), System.Data.DbType.String, false, false, true, 255)]
		ListaCategoriasArticulo = 22,
	}
}
