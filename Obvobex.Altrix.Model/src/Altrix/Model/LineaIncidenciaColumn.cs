using System;

namespace Obvobex.Altrix.Model 
{
	/// <summary>
	/// Enumerado de las columnas de la tabla LineaIncidencia.
	/// </summary>
	[Serializable]
	public enum LineaIncidenciaColumn
	{
		///<summary>
		/// <para>Columna que almacena el identificador de la Línea de Incidencia.
		/// Valor de Autoincremento.</para>
		///</summary>
		[EnumTextValue("IdLineaIncidencia")]
		[ColumnEnum("IdLineaIncidencia", typeof(long), System.Data.DbType.Int64, true, false, false)]
		IdLineaIncidencia = 1,
		///<summary>
		/// <para>Columna que almacena la tabla a la que afecta la Incidencia.
		/// [IdTabla]
		/// [LineaPedidoCompra=2500][LineaPedidoVenta=2402][LineaEntregaPedido=2602][LineaAlbaranCompra=2502][LineaAlbaranVenta=2405][LineaRecepcionPedido=2608][LineaOperacionOF=1021][LineaRecursoOperacion=1030][LineaSalidaMaterial=641]
		/// [LineaEntradaProducto=645][LineaParteOF=1040][LineaRecursoParteOperacion=199].</para>
		///</summary>
		[EnumTextValue("IdTabla")]
		[ColumnEnum("IdTabla", typeof(int), System.Data.DbType.Int32, false, false, true)]
		IdTabla = 2,
		///<summary>
		/// <para>Columna que almacena el identificador del tipo de Incidencia NoConformidad al que afecta la Línea de Incidencia.</para>
		///</summary>
		[EnumTextValue("IdNoConformidad")]
		[ColumnEnum("IdNoConformidad", typeof(int), System.Data.DbType.Int32, false, false, true)]
		IdNoConformidad = 3,
		///<summary>
		/// <para>Columna que almacena el identificador de referencia de la línea idLinea.</para>
		///</summary>
		[EnumTextValue("IdIncidencia")]
		[ColumnEnum("IdIncidencia", typeof(long), System.Data.DbType.Int64, false, false, false)]
		IdIncidencia = 4,
		///<summary>
		/// <para>Columna que almacena las observaciones adicionales a la Línea de Incidencia.</para>
		///</summary>
		[EnumTextValue("Observaciones")]
		[ColumnEnum("Observaciones", typeof(string), System.Data.DbType.String, false, false, true, 1500)]
		Observaciones = 5,
		///<summary>
		/// <para>Columna que almacena la descripción amodo de referencia.</para>
		///</summary>
		[EnumTextValue("Descripcion")]
		[ColumnEnum("Descripcion", typeof(string), System.Data.DbType.String, false, false, true, 255)]
		Descripcion = 6,
		///<summary>
		/// <para>Columna que almacena la referencia del documento que ha generado la incidencia.</para>
		///</summary>
		[EnumTextValue("IdDocumento")]
		[ColumnEnum("IdDocumento", typeof(string), System.Data.DbType.String, false, false, true, 30)]
		IdDocumento = 7,
		///<summary>
		/// <para>Columna que almacena si es una incidencia (valor falso) o un aviso (valor verdadero).</para>
		///</summary>
		[EnumTextValue("NoMostrar")]
		[ColumnEnum("NoMostrar", typeof(bool), System.Data.DbType.Boolean, false, false, false)]
		NoMostrar = 8,
		///<summary>
		/// <para>Columna que almacena el identificador de la secuencia de la incidencia (LineaRecursoParteOperacion.IdLineaRecursoParteOperacion).</para>
		///</summary>
		[EnumTextValue("Secuencia")]
		[ColumnEnum("Secuencia", typeof(int), System.Data.DbType.Int32, false, false, true)]
		Secuencia = 9,
		///<summary>
		/// <para>Columna que almacena las unidades Perdidas.</para>
		///</summary>
		[EnumTextValue("Unidades")]
		[ColumnEnum("Unidades", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]
		Unidades = 10,
		///<summary>
		/// <para>Columna que almacena el precio de las unidades perdidas.</para>
		///</summary>
		[EnumTextValue("PrecioCoste")]
		[ColumnEnum("PrecioCoste", typeof(decimal), System.Data.DbType.Currency, false, false, true)]
		PrecioCoste = 11,
		///<summary>
		/// <para>Columna que almacena el identificador de la unidad base de las Unidades.</para>
		///</summary>
		[EnumTextValue("IdUnidadBase")]
		[ColumnEnum("IdUnidadBase", typeof(string), System.Data.DbType.String, false, false, true, 10)]
		IdUnidadBase = 12,
		///<summary>
		/// <para>Columna que almacena el identificador de la unidad de precio del importe.</para>
		///</summary>
		[EnumTextValue("IdUnidadPrecio")]
		[ColumnEnum("IdUnidadPrecio", typeof(string), System.Data.DbType.String, false, false, true, 10)]
		IdUnidadPrecio = 13,
		///<summary>
		/// <para>Columna que almacena un comentario referente a la imputación del coste.</para>
		///</summary>
		[EnumTextValue("ObservacionesImputacion")]
		[ColumnEnum("ObservacionesImputacion", typeof(string), System.Data.DbType.String, false, false, true, 255)]
		ObservacionesImputacion = 14,
		///<summary>
		/// <para>Columna que almacena si tienen asociado una imputación el itmem de la incidencia.</para>
		///</summary>
		[EnumTextValue("ImputacionCoste")]
		[ColumnEnum("ImputacionCoste", typeof(bool), System.Data.DbType.Boolean, false, false, false)]
		ImputacionCoste = 15,
		///<summary>
		/// <para>Columna que almacena el identificador del tipo de afectacion a la mano de obra.</para>
		///</summary>
		[EnumTextValue("IdTipoAfectacion")]
		[ColumnEnum("IdTipoAfectacion", typeof(int), System.Data.DbType.Int32, false, false, true)]
		IdTipoAfectacion = 16,
		///<summary>
		/// <para>Columna que almacena el atributo de obligatoriedad del elemento de incidencia [No=0|Si=1].</para>
		///</summary>
		[EnumTextValue("ElementoObligatorio")]
		[ColumnEnum("ElementoObligatorio", typeof(int), System.Data.DbType.Int32, false, false, false)]
		ElementoObligatorio = 17,
	}
}
