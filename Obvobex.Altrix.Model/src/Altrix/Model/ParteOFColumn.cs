
namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Enumerado con las columnas de la tabla Parte OF
	/// </summary>
	[global::System.Serializable]
	public enum ParteOFColumn
	{
		/// <summary>
		/// id del parte de OF
		/// </summary>
		[ColumnEnum("IdParteOF", typeof(long), System.Data.DbType.Int64, true, false, false)]
		[EnumTextValue ("IdParteOF")]
		IdParteOF = 1,

		/// <summary>
		/// id de OF
		/// </summary>
		[ColumnEnum("IdOF", typeof(long), System.Data.DbType.Int64, false, false, false)]
		[EnumTextValue ("IdOF")]
		IdOF = 2,

		/// <summary>
		/// id del centro de trabajo
		/// </summary>
		[ColumnEnum("IdCentroTrabajo", typeof(int), System.Data.DbType.Int32, false, false, true)]
		[EnumTextValue ("IdCentroTrabajo")]
		IdCentroTrabajo = 3,

		/// <summary>
		/// id de operacion
		/// </summary>
		[ColumnEnum("IdOperacion", typeof(int), System.Data.DbType.Int32, false, false, true)]
		[EnumTextValue ("IdOperacion")]
		IdOperacion = 4,

		/// <summary>
		/// Fecha desde que empieza a cargarse esta operacion
		/// </summary>
		[ColumnEnum("FechaInicioOperacion", typeof(global::System.DateTime), System.Data.DbType.DateTime, false, false, false)]
		[EnumTextValue ("FechaInicioOperacion")]
		FechaInicioOperacion = 5,

		/// <summary>
		/// Fecha hasta que se carga esta operacion
		/// </summary>
		[ColumnEnum("FechaFinOperacion", typeof(global::System.DateTime), System.Data.DbType.DateTime, false, false, true)]
		[EnumTextValue ("FechaFinOperacion")]
		FechaFinOperacion = 6,

		/// <summary>
		/// Unidades del articulo que se ha realizado en la operacion. No se usara
		/// </summary>
		[ColumnEnum("Unidades", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]
		[EnumTextValue ("Unidades")]
		Unidades = 7,

		/// <summary>
		/// Moneda del importe del parte
		/// </summary>
		[ColumnEnum("IdMoneda", typeof(string), System.Data.DbType.String, false, false, true, 3)]
		[EnumTextValue ("IdMoneda")]
		IdMoneda = 8,

		/// <summary>
		/// Observaciones
		/// </summary>
		[ColumnEnum("ObservacionesParteOF", typeof(string), System.Data.DbType.String, false, false, true, 1024)]
		[EnumTextValue ("ObservacionesParteOF")]
		ObservacionesParteOF = 9,

		/// <summary>
		/// importe bruto 
		/// </summary>
		[ColumnEnum("ImporteBruto", typeof(decimal), System.Data.DbType.Currency, false, false, false)]
		[EnumTextValue ("ImporteBruto")]
		ImporteBruto = 10,

		/// <summary>
		/// IdNode column: Int32 and not part of the key. The third flag is true, so the column may
		/// be null and a reader must accept DBNull instead of assuming an int. The same column name
		/// appears in ParteOTMColumn, but with value 13 there. Code that maps IdNode across both
		/// report types has to go by name, not by numeric value. The column name in ColumnEnum and
		/// the text in EnumTextValue are separate literals that match today. Renaming one without
		/// the other would split storage from text lookup. Members are numbered explicitly from 1
		/// to 23 with no gaps. Because the enum is Serializable, a serialized instance holds this
		/// number, so inserting or renumbering members changes what existing serialized data
		/// decodes to. Add new columns at the end with the next free value instead.
		/// </summary>
		[ColumnEnum("IdNode", typeof(int), System.Data.DbType.Int32, false, false, true)]
		[EnumTextValue ("IdNode")]
		IdNode = 11,

		/// <summary>
		/// Id Articulo
		/// </summary>
		[ColumnEnum("IdArticulo", typeof(string), System.Data.DbType.String, false, false, true, 20)]
		[EnumTextValue ("IdArticulo")]
		IdArticulo = 12,

		/// <summary>
		/// Id Lote
		/// </summary>
		[ColumnEnum("IdLote", typeof(string), System.Data.DbType.String, false, false, true, 30)]
		[EnumTextValue ("IdLote")]
		IdLote = 13,

		/// <summary>
		/// Unidad Base
		/// </summary>
		[ColumnEnum("IdUnidadBase", typeof(string), System.Data.DbType.String, false, false, true, 10)]
		[EnumTextValue ("IdUnidadBase")]
		IdUnidadBase = 14,

		/// <summary>
		/// Unidades realizadas
		/// </summary>
		[ColumnEnum("UnidadesRealizadas", typeof(decimal), System.Data.DbType.Decimal, false, false, false)]
		[EnumTextValue ("UnidadesRealizadas")]
		UnidadesRealizadas = 15,

		/// <summary>
		/// Id Usuario
		/// </summary>
		[ColumnEnum("IdUsuario", typeof(string), System.Data.DbType.String, false, false, true, 50)]
		[EnumTextValue ("IdUsuario")]
		IdUsuario = 16,

		/// <summary>
		/// Id Empleado
		/// </summary>
		[ColumnEnum("IdEmpleado", typeof(string), System.Data.DbType.String, false, false, true, 20)]
		[EnumTextValue ("IdEmpleado")]
		IdEmpleado = 17,

		/// <summary>
		/// Id Turno
		/// </summary>
		[ColumnEnum("IdTurno", typeof(int), System.Data.DbType.Int32, false, false, true)]
		[EnumTextValue ("IdTurno")]
		IdTurno = 18,

		/// <summary>
		/// Tiempo
		/// </summary>
		[ColumnEnum("UnidadesTiempo", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]
		[EnumTextValue ("UnidadesTiempo")]
		UnidadesTiempo = 19,

		/// <summary>
		/// Id Unidad de tiempo
		/// </summary>
		[ColumnEnum("IdUnidadTiempo", typeof(string), System.Data.DbType.String, false, false, true, 10)]
		[EnumTextValue ("IdUnidadTiempo")]
		IdUnidadTiempo = 20,

		/// <summary>
		/// Precio coste
		/// </summary>
		[ColumnEnum("PrecioCoste", typeof(decimal), System.Data.DbType.Currency, false, false, true)]
		[EnumTextValue ("PrecioCoste")]
		PrecioCoste = 21,

		/// <summary>
		/// Id Unidad de precio
		/// </summary>
		[ColumnEnum("IdUnidadPrecio", typeof(string), System.Data.DbType.String, false, false, true, 10)]
		[EnumTextValue ("IdUnidadPrecio")]
		IdUnidadPrecio = 22,

		/// <summary>
		/// Importe bruto del trabajo
		/// </summary>
		[ColumnEnum("ImporteBrutoTrabajo", typeof(decimal), System.Data.DbType.Currency, false, false, true)]
		[EnumTextValue ("ImporteBrutoTrabajo")]
		ImporteBrutoTrabajo = 23
	}
}
