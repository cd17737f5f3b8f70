
/*
 * Describes the columns of three line tables as enumerations, with one member per column, and
 * declares one event-handler delegate per table that takes a sender and that table's own
 * event-arguments type. Each member carries two attributes. EnumTextValue holds the column name as
 * text. ColumnEnumAttribute holds the same name, a CLR type, a System.Data.DbType, three
 * positional boolean flags and, on string members, a trailing integer. The enums and delegates
 * hold no logic or state. Code that reads these attributes through reflection gets the whole
 * column description from the enum member alone. Many member names repeat across the three enums,
 * so only the enum type tells which table a member belongs to.
 */
namespace Obvobex.Altrix.Model {
	#region Enumerados columnas y eventos de tabla de LineasAlbaranes

	/// <summary>
	/// Enumerado con los campos de LineasAlbaranes
	/// </summary>
	[System.SerializableAttribute()]
	public enum LineasAlbaranesColumn {

		/// <summary>
		/// Ejercicio del albarán
		/// </summary>
		[EnumTextValue("EjercicioAlbaran")]
		[ColumnEnumAttribute("EjercicioAlbaran", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
		EjercicioAlbaran = 1,

		/// <summary>
		/// Member values are explicit and run 1, 2, 3 upward with no gaps. No member has 0, so
		/// default(LineasAlbaranesColumn) names no column. A cast such as (LineasAlbaranesColumn)50
		/// compiles but also matches no member. Renumbering a member changes what any stored
		/// integer for it refers to.
		/// </summary>
		[EnumTextValue("IdAlbaran")]
		[ColumnEnumAttribute("IdAlbaran", typeof(string), System.Data.DbType.String, false, false, false, 15)]
		IdAlbaran = 2,

		/// <summary>
		/// In this enum, only this member passes true as the first of the three boolean flags;
		/// every other member passes false there. The second flag is false on every member of all
		/// three enums.
		/// </summary>
		[EnumTextValue("IdLineaAlbaran")]
		[ColumnEnumAttribute("IdLineaAlbaran", typeof(System.Int64), System.Data.DbType.Int64, true, false, false)]
		IdLineaAlbaran = 3,

		/// <summary>
		/// This is the first member in the enum whose third flag is true. The three members above
		/// it all pass false there.
		/// </summary>
		[EnumTextValue("EjercicioContrato")]
		[ColumnEnumAttribute("EjercicioContrato", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		EjercicioContrato = 4,

		/// <summary>
		/// The trailing integer appears only on string-typed members. Here it is 15, the same value
		/// given to IdAlbaran above and to IdContrato in both contract enums.
		/// </summary>
		[EnumTextValue("IdContrato")]
		[ColumnEnumAttribute("IdContrato", typeof(string), System.Data.DbType.String, false, false, true, 15)]
		IdContrato = 5,

		/// <summary>
		/// This year-and-identifier pair repeats the shape of the pair just above: an Int32 year
		/// and a string with trailing 15, both with the third flag set.
		/// </summary>
		[EnumTextValue("EjercicioPedido")]
		[ColumnEnumAttribute("EjercicioPedido", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		EjercicioPedido = 6,

		[EnumTextValue("IdPedido")]
		[ColumnEnumAttribute("IdPedido", typeof(string), System.Data.DbType.String, false, false, true, 15)]
		IdPedido = 7,

		/// <summary>
		/// The CLR type here is Int64, the same as IdLineaAlbaran in this enum and IdLineaContrato
		/// in the two contract enums. Values read through this member's attribute therefore need no
		/// numeric conversion to match those columns.
		/// </summary>
		[EnumTextValue("IdLineaContrato")]
		[ColumnEnumAttribute("IdLineaContrato", typeof(System.Int64), System.Data.DbType.Int64, false, false, true)]
		IdLineaContrato = 8,

		[EnumTextValue("IdLineaPedido")]
		[ColumnEnumAttribute("IdLineaPedido", typeof(System.Int64), System.Data.DbType.Int64, false, false, true)]
		IdLineaPedido = 9,

		/// <summary>
		/// A trailing 20 is used for IdArticulo in all three enums, and the third flag is false on
		/// it in each of them.
		/// </summary>
		[EnumTextValue("IdArticulo")]
		[ColumnEnumAttribute("IdArticulo", typeof(string), System.Data.DbType.String, false, false, false, 20)]
		IdArticulo = 10,

		/// <summary>
		/// The trailing 150 matches DescripcionArticulo in both contract enums. Unlike IdArticulo,
		/// this member has the third flag set.
		/// </summary>
		[EnumTextValue("DescripcionArticulo")]
		[ColumnEnumAttribute("DescripcionArticulo", typeof(string), System.Data.DbType.String, false, false, true, 150)]
		DescripcionArticulo = 11,

		/// <summary>
		/// Quantities map decimal to DbType.Decimal, while prices and amounts below map decimal to
		/// DbType.Currency. DbType.Currency is a fixed-point money type whose smallest step is
		/// 0.0001. DbType.Decimal is not limited to that scale.
		/// </summary>
		[EnumTextValue("Unidades")]
		[ColumnEnumAttribute("Unidades", typeof(decimal), System.Data.DbType.Decimal, false, false, false)]
		Unidades = 12,

		/// <summary>
		/// PrecioVenta is the first member to pair typeof(decimal) with DbType.Currency. The amount
		/// members that follow use the same pairing.
		/// </summary>
		[EnumTextValue("PrecioVenta")]
		[ColumnEnumAttribute("PrecioVenta", typeof(decimal), System.Data.DbType.Currency, false, false, false)]
		PrecioVenta = 13,

		/// <summary>
		/// BaseImponible, ImporteTotal and ImporteIVA share one attribute shape: decimal, Currency,
		/// and all three flags false.
		/// </summary>
		[EnumTextValue("BaseImponible")]
		[ColumnEnumAttribute("BaseImponible", typeof(decimal), System.Data.DbType.Currency, false, false, false)]
		BaseImponible = 14,

		[EnumTextValue("ImporteTotal")]
		[ColumnEnumAttribute("ImporteTotal", typeof(decimal), System.Data.DbType.Currency, false, false, false)]
		ImporteTotal = 15,

		[EnumTextValue("ImporteIVA")]
		[ColumnEnumAttribute("ImporteIVA", typeof(decimal), System.Data.DbType.Currency, false, false, false)]
		ImporteIVA = 16,

		/// <summary>
		/// A trailing 10 is shared by IdUnidadBase, IdTipoIVA and IdUnidadPrecio in this enum and
		/// in both contract enums.
		/// </summary>
		[EnumTextValue("IdUnidadBase")]
		[ColumnEnumAttribute("IdUnidadBase", typeof(string), System.Data.DbType.String, false, false, true, 10)]
		IdUnidadBase = 17,

		/// <summary>
		/// bool maps to DbType.Boolean. The third flag is false here, as it is on ImputacionCoste
		/// and AplicaRetencion.
		/// </summary>
		[EnumTextValue("IVAIncluido")]
		[ColumnEnumAttribute("IVAIncluido", typeof(bool), System.Data.DbType.Boolean, false, false, false)]
		IVAIncluido = 18,

		[EnumTextValue("IdTipoIVA")]
		[ColumnEnumAttribute("IdTipoIVA", typeof(string), System.Data.DbType.String, false, false, true, 10)]
		IdTipoIVA = 19,

		/// <summary>
		/// Every other string member in this enum carries a trailing integer, but this one passes
		/// none. Both contract enums give the same column name a trailing 2048.
		/// </summary>
		[EnumTextValue("ObservacionesLinea")]
		[ColumnEnumAttribute("ObservacionesLinea", typeof(string), System.Data.DbType.String, false, false, true)]
		ObservacionesLinea = 20,

		/// <summary>
		/// typeof(int) and typeof(System.Int32) are the same Type in C#. This member's attribute
		/// therefore carries the same type object as EjercicioAlbaran's.
		/// </summary>
		[EnumTextValue("Bultos")]
		[ColumnEnumAttribute("Bultos", typeof(int), System.Data.DbType.Int32, false, false, false)]
		Bultos = 21,

		/// <summary>
		/// BaseImponibleEuro, ImporteTotalEuro and ImporteIVAEuro repeat the attributes of
		/// BaseImponible, ImporteTotal and ImporteIVA. Only the name changes.
		/// </summary>
		[EnumTextValue("BaseImponibleEuro")]
		[ColumnEnumAttribute("BaseImponibleEuro", typeof(decimal), System.Data.DbType.Currency, false, false, false)]
		BaseImponibleEuro = 22,

		[EnumTextValue("ImporteTotalEuro")]
		[ColumnEnumAttribute("ImporteTotalEuro", typeof(decimal), System.Data.DbType.Currency, false, false, false)]
		ImporteTotalEuro = 23,

		[EnumTextValue("ImporteIVAEuro")]
		[ColumnEnumAttribute("ImporteIVAEuro", typeof(decimal), System.Data.DbType.Currency, false, false, false)]
		ImporteIVAEuro = 24,

		/// <summary>
		/// An Int64 reference with the third flag set, the same attributes it has in both contract
		/// enums.
		/// </summary>
		[EnumTextValue("IdTarifa")]
		[ColumnEnumAttribute("IdTarifa", typeof(System.Int64), System.Data.DbType.Int64, false, false, true)]
		IdTarifa = 25,

		/// <summary>
		/// The IdSys members from here to 136 are all Int64 with the third flag true, and none of
		/// them carries a trailing integer.
		/// </summary>
		[EnumTextValue("IdSysAlbaran")]
		[ColumnEnumAttribute("IdSysAlbaran", typeof(System.Int64), System.Data.DbType.Int64, false, false, true)]
		IdSysAlbaran = 26,

		[EnumTextValue("IdSysContrato")]
		[ColumnEnumAttribute("IdSysContrato", typeof(System.Int64), System.Data.DbType.Int64, false, false, true)]
		IdSysContrato = 27,

		[EnumTextValue("IdSysPedido")]
		[ColumnEnumAttribute("IdSysPedido", typeof(System.Int64), System.Data.DbType.Int64, false, false, true)]
		IdSysPedido = 28,

		[EnumTextValue("IdUnidadPrecio")]
		[ColumnEnumAttribute("IdUnidadPrecio", typeof(string), System.Data.DbType.String, false, false, true, 10)]
		IdUnidadPrecio = 29,

		/// <summary>
		/// PrecioCoste keeps the third flag false, while the cost-related CosteImputado two members
		/// later sets it. Both use Currency.
		/// </summary>
		[EnumTextValue("PrecioCoste")]
		[ColumnEnumAttribute("PrecioCoste", typeof(decimal), System.Data.DbType.Currency, false, false, false)]
		PrecioCoste = 30,

		[EnumTextValue("IdSysArticuloEmpresa")]
		[ColumnEnumAttribute("IdSysArticuloEmpresa", typeof(System.Int64), System.Data.DbType.Int64, false, false, true)]
		IdSysArticuloEmpresa = 31,

		/// <summary>
		/// ImputacionCoste, CosteImputado and ObservacionesImputacion form a group. The first is a
		/// bool with the third flag false; the other two set it.
		/// </summary>
		[EnumTextValue("ImputacionCoste")]
		[ColumnEnumAttribute("ImputacionCoste", typeof(bool), System.Data.DbType.Boolean, false, false, false)]
		ImputacionCoste = 32,

		[EnumTextValue("CosteImputado")]
		[ColumnEnumAttribute("CosteImputado", typeof(decimal), System.Data.DbType.Currency, false, false, true)]
		CosteImputado = 33,

		/// <summary>
		/// A trailing 255 is the largest trailing integer in this enum.
		/// </summary>
		[EnumTextValue("ObservacionesImputacion")]
		[ColumnEnumAttribute("ObservacionesImputacion", typeof(string), System.Data.DbType.String, false, false, true, 255)]
		ObservacionesImputacion = 34,

		/// <summary>
		/// IdSysAlmacen and IdSysAlmacenDestino are Int32, unlike the Int64 IdSys members above. A
		/// reader that assumes every IdSys column is Int64 would get the wrong type here.
		/// </summary>
		[EnumTextValue("IdSysAlmacen")]
		[ColumnEnumAttribute("IdSysAlmacen", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		IdSysAlmacen = 35,

		[EnumTextValue("IdSysAlmacenDestino")]
		[ColumnEnumAttribute("IdSysAlmacenDestino", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		IdSysAlmacenDestino = 36,

		/// <summary>
		/// System.Decimal is written out here, but it is the same type as decimal on the earlier
		/// members. ImporteBruto and its Euro twin both map to Currency with every flag false.
		/// </summary>
		[EnumTextValue("ImporteBruto")]
		[ColumnEnumAttribute("ImporteBruto", typeof(System.Decimal), System.Data.DbType.Currency, false, false, false)]
		ImporteBruto = 37,

		[EnumTextValue("ImporteBrutoEuro")]
		[ColumnEnumAttribute("ImporteBrutoEuro", typeof(System.Decimal), System.Data.DbType.Currency, false, false, false)]
		ImporteBrutoEuro = 38,

		/// <summary>
		/// The two discount amounts, ImporteDtoProntoPago and ImporteDtoVentas, follow the same
		/// decimal-to-Currency shape as the other amounts. Their third flag is false.
		/// </summary>
		[EnumTextValue("ImporteDtoProntoPago")]
		[ColumnEnumAttribute("ImporteDtoProntoPago", typeof(System.Decimal), System.Data.DbType.Currency, false, false, false)]
		ImporteDtoProntoPago = 39,

		[EnumTextValue("ImporteDtoVentas")]
		[ColumnEnumAttribute("ImporteDtoVentas", typeof(System.Decimal), System.Data.DbType.Currency, false, false, false)]
		ImporteDtoVentas = 40,

		/// <summary>
		/// BaseRetencion and BaseRetencionEuro form the same plain and Euro pair as the other
		/// amounts.
		/// </summary>
		[EnumTextValue("BaseRetencion")]
		[ColumnEnumAttribute("BaseRetencion", typeof(System.Decimal), System.Data.DbType.Currency, false, false, false)]
		BaseRetencion = 41,

		[EnumTextValue("BaseRetencionEuro")]
		[ColumnEnumAttribute("BaseRetencionEuro", typeof(System.Decimal), System.Data.DbType.Currency, false, false, false)]
		BaseRetencionEuro = 42,

		/// <summary>
		/// Indica si hay que aplicar la retención de IRPF a la línea de albarán
		/// </summary>
		[EnumTextValue("AplicaRetencion")]
		[ColumnEnumAttribute("AplicaRetencion", typeof(bool), System.Data.DbType.Boolean, false, false, false)]
		AplicaRetencion = 43,

		/// <summary>
		/// EstadoEntrega is an Int32 with the third flag false. The members after it, from 45 to
		/// 49, all set the third flag.
		/// </summary>
		[EnumTextValue("EstadoEntrega")]
		[ColumnEnumAttribute("EstadoEntrega", typeof(int), System.Data.DbType.Int32, false, false, false)]
		EstadoEntrega = 44,

		// Enlace con fórmula guardada
		[EnumTextValue("IdSysFormula")]
		[ColumnEnumAttribute("IdSysFormula", typeof(long), System.Data.DbType.Int64, false, false, true)]
		IdSysFormula = 45,

		// Tipo de línea generada en el albarán
		[EnumTextValue("TipoLineaAlbaran")]
		[ColumnEnumAttribute("TipoLineaAlbaran", typeof(int), System.Data.DbType.Int32, false, false, true)]
		TipoLineaAlbaran = 46,

		// Peso de plástico no reciclado
		[EnumTextValue("PesoPlasticoNoReciclado")]
		[ColumnEnumAttribute("PesoPlasticoNoReciclado", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]
		PesoPlasticoNoReciclado = 47,

		// Peso total de plástico
		[EnumTextValue("PesoPlasticoTotal")]
		[ColumnEnumAttribute("PesoPlasticoTotal", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]
		PesoPlasticoTotal = 48,

		// Aportación SCRAP
		[EnumTextValue("ImporteAportacionSCRAP")]
		[ColumnEnumAttribute("ImporteAportacionSCRAP", typeof(decimal), System.Data.DbType.Currency, false, false, true)]
		ImporteAportacionSCRAP = 49,

	}

	/// <summary>
	/// Esquema para los eventos de la tabla LineasAlbaranes
	/// </summary>
	public delegate void LineasAlbaranesEventHandler(
		object sender,
		LineasAlbaranesEventArgs e);


	#endregion

	#region Enumerados columnas y eventos de tabla de LineasContratos

	/// <summary>
	/// Enumerado con los campos de LineasContratos
	/// </summary>
	[System.SerializableAttribute()]
	public enum LineasContratosColumn {

		/// <summary>
		/// Ejercicio del contrato
		/// </summary>
		[EnumTextValue("EjercicioContrato")]
		[ColumnEnumAttribute("EjercicioContrato", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
		EjercicioContrato = 1,

		/// <summary>
		/// Numbering restarts at 1 in each enum. The integer 2 is IdAlbaran in
		/// LineasAlbaranesColumn but IdContrato here, so integers from different enums cannot be
		/// swapped by value alone.
		/// </summary>
		[EnumTextValue("IdContrato")]
		[ColumnEnumAttribute("IdContrato", typeof(string), System.Data.DbType.String, false, false, false, 15)]
		IdContrato = 2,

		/// <summary>
		/// As in the other two enums, the line identifier is the only member whose first flag is
		/// true.
		/// </summary>
		[EnumTextValue("IdLineaContrato")]
		[ColumnEnumAttribute("IdLineaContrato", typeof(System.Int64), System.Data.DbType.Int64, true, false, false)]
		IdLineaContrato = 3,

		[EnumTextValue("IdArticulo")]
		[ColumnEnumAttribute("IdArticulo", typeof(string), System.Data.DbType.String, false, false, false, 20)]
		IdArticulo = 4,

		[EnumTextValue("DescripcionArticulo")]
		[ColumnEnumAttribute("DescripcionArticulo", typeof(string), System.Data.DbType.String, false, false, true, 150)]
		DescripcionArticulo = 5,

		/// <summary>
		/// Unidades, and the four Cantidad members from 15 to 18, map decimal to DbType.Decimal
		/// with the third flag false.
		/// </summary>
		[EnumTextValue("Unidades")]
		[ColumnEnumAttribute("Unidades", typeof(decimal), System.Data.DbType.Decimal, false, false, false)]
		Unidades = 6,

		[EnumTextValue("PrecioVenta")]
		[ColumnEnumAttribute("PrecioVenta", typeof(decimal), System.Data.DbType.Currency, false, false, false)]
		PrecioVenta = 7,

		[EnumTextValue("BaseImponible")]
		[ColumnEnumAttribute("BaseImponible", typeof(decimal), System.Data.DbType.Currency, false, false, false)]
		BaseImponible = 8,

		[EnumTextValue("ImporteTotal")]
		[ColumnEnumAttribute("ImporteTotal", typeof(decimal), System.Data.DbType.Currency, false, false, false)]
		ImporteTotal = 9,

		[EnumTextValue("ImporteIVA")]
		[ColumnEnumAttribute("ImporteIVA", typeof(decimal), System.Data.DbType.Currency, false, false, false)]
		ImporteIVA = 10,

		[EnumTextValue("IdUnidadBase")]
		[ColumnEnumAttribute("IdUnidadBase", typeof(string), System.Data.DbType.String, false, false, true, 10)]
		IdUnidadBase = 11,

		[EnumTextValue("IVAIncluido")]
		[ColumnEnumAttribute("IVAIncluido", typeof(bool), System.Data.DbType.Boolean, false, false, false)]
		IVAIncluido = 12,

		[EnumTextValue("IdTipoIVA")]
		[ColumnEnumAttribute("IdTipoIVA", typeof(string), System.Data.DbType.String, false, false, true, 10)]
		IdTipoIVA = 13,

		/// <summary>
		/// In this enum ObservacionesLinea carries a trailing 2048, the largest trailing integer in
		/// the document.
		/// </summary>
		[EnumTextValue("ObservacionesLinea")]
		[ColumnEnumAttribute("ObservacionesLinea", typeof(string), System.Data.DbType.String, false, false, true, 2048)]
		ObservacionesLinea = 14,

		[EnumTextValue("CantidadPedida")]
		[ColumnEnumAttribute("CantidadPedida", typeof(decimal), System.Data.DbType.Decimal, false, false, false)]
		CantidadPedida = 15,

		[EnumTextValue("CantidadPendientePedir")]
		[ColumnEnumAttribute("CantidadPendientePedir", typeof(decimal), System.Data.DbType.Decimal, false, false, false)]
		CantidadPendientePedir = 16,

		[EnumTextValue("CantidadEntregada")]
		[ColumnEnumAttribute("CantidadEntregada", typeof(decimal), System.Data.DbType.Decimal, false, false, false)]
		CantidadEntregada = 17,

		[EnumTextValue("CantidadPendienteEntregar")]
		[ColumnEnumAttribute("CantidadPendienteEntregar", typeof(decimal), System.Data.DbType.Decimal, false, false, false)]
		CantidadPendienteEntregar = 18,

		/// <summary>
		/// PrecioEXW uses the decimal-to-Currency mapping with the third flag false, like
		/// PrecioVenta and PrecioCoste here.
		/// </summary>
		[EnumTextValue("PrecioEXW")]
		[ColumnEnumAttribute("PrecioEXW", typeof(decimal), System.Data.DbType.Currency, false, false, false)]
		PrecioEXW = 19,

		[EnumTextValue("IdTarifa")]
		[ColumnEnumAttribute("IdTarifa", typeof(System.Int64), System.Data.DbType.Int64, false, false, true)]
		IdTarifa = 20,

		[EnumTextValue("IdSysContrato")]
		[ColumnEnumAttribute("IdSysContrato", typeof(System.Int64), System.Data.DbType.Int64, false, false, true)]
		IdSysContrato = 21,

		[EnumTextValue("IdUnidadPrecio")]
		[ColumnEnumAttribute("IdUnidadPrecio", typeof(string), System.Data.DbType.String, false, false, true, 10)]
		IdUnidadPrecio = 22,

		[EnumTextValue("PrecioCoste")]
		[ColumnEnumAttribute("PrecioCoste", typeof(decimal), System.Data.DbType.Currency, false, false, false)]
		PrecioCoste = 23,

		[EnumTextValue("IdSysArticuloEmpresa")]
		[ColumnEnumAttribute("IdSysArticuloEmpresa", typeof(System.Int64), System.Data.DbType.Int64, false, false, true)]
		IdSysArticuloEmpresa = 24,

		/// <summary>
		/// The three cost members CosteMateriaPrima, CosteProduccion and CosteFijoArticulo are
		/// Currency with the third flag set. This differs from PrecioCoste above, which passes
		/// false.
		/// </summary>
		[EnumTextValue("CosteMateriaPrima")]
		[ColumnEnumAttribute("CosteMateriaPrima", typeof(decimal), System.Data.DbType.Currency, false, false, true)]
		CosteMateriaPrima = 25,

		[EnumTextValue("CosteProduccion")]
		[ColumnEnumAttribute("CosteProduccion", typeof(decimal), System.Data.DbType.Currency, false, false, true)]
		CosteProduccion = 26,

		[EnumTextValue("CosteFijoArticulo")]
		[ColumnEnumAttribute("CosteFijoArticulo", typeof(decimal), System.Data.DbType.Currency, false, false, true)]
		CosteFijoArticulo = 27,

		/// <summary>
		/// The Original members from 28 to 32 mirror IdArticulo (20), DescripcionArticulo (150),
		/// Unidades (Decimal), the unit identifier (10) and PrecioVenta (Currency). Each of them
		/// has the third flag set.
		/// </summary>
		[EnumTextValue("IdArticuloOriginal")]
		[ColumnEnumAttribute("IdArticuloOriginal", typeof(string), System.Data.DbType.String, false, false, true, 20)]
		IdArticuloOriginal = 28,

		[EnumTextValue("DescripcionArticuloOriginal")]
		[ColumnEnumAttribute("DescripcionArticuloOriginal", typeof(string), System.Data.DbType.String, false, false, true, 150)]
		DescripcionArticuloOriginal = 29,

		[EnumTextValue("UnidadesOriginal")]
		[ColumnEnumAttribute("UnidadesOriginal", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]
		UnidadesOriginal = 30,

		[EnumTextValue("IdUnidadOriginal")]
		[ColumnEnumAttribute("IdUnidadOriginal", typeof(string), System.Data.DbType.String, false, false, true, 10)]
		IdUnidadOriginal = 31,

		[EnumTextValue("PrecioVentaOriginal")]
		[ColumnEnumAttribute("PrecioVentaOriginal", typeof(decimal), System.Data.DbType.Currency, false, false, true)]
		PrecioVentaOriginal = 32,

		/// <summary>
		/// VersionEspecificaciones is an Int32 with the third flag set, and it has no counterpart
		/// in the other two enums.
		/// </summary>
		[EnumTextValue("VersionEspecificaciones")]
		[ColumnEnumAttribute("VersionEspecificaciones", typeof(int), System.Data.DbType.Int32, false, false, true)]
		VersionEspecificaciones = 33,

		/// <summary>
		/// From here to TipoCambioInicial, values are decimal mapped to DbType.Decimal, not
		/// Currency. IdSysPosicionActual and IdSysPosicionInicial use typeof(long), which is the
		/// same type as System.Int64.
		/// </summary>
		[EnumTextValue("ValorRatio")]
		[ColumnEnumAttribute("ValorRatio", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]
		ValorRatio = 34,

		[EnumTextValue("IdSysPosicionActual")]
		[ColumnEnumAttribute("IdSysPosicionActual", typeof(long), System.Data.DbType.Int64, false, false, true)]
		IdSysPosicionActual = 35,

		[EnumTextValue("ValorPosicionActual")]
		[ColumnEnumAttribute("ValorPosicionActual", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]
		ValorPosicionActual = 36,

		[EnumTextValue("TipoCambioActual")]
		[ColumnEnumAttribute("TipoCambioActual", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]
		TipoCambioActual = 37,

		[EnumTextValue("Prima")]
		[ColumnEnumAttribute("Prima", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]
		Prima = 38,

		[EnumTextValue("IdSysPosicionInicial")]
		[ColumnEnumAttribute("IdSysPosicionInicial", typeof(long), System.Data.DbType.Int64, false, false, true)]
		IdSysPosicionInicial = 39,

		[EnumTextValue("ValorPosicionInicial")]
		[ColumnEnumAttribute("ValorPosicionInicial", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]
		ValorPosicionInicial = 40,

		[EnumTextValue("TipoCambioInicial")]
		[ColumnEnumAttribute("TipoCambioInicial", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]
		TipoCambioInicial = 41,

		/// <summary>
		/// Unlike IVAIncluido, this bool sets the third flag.
		/// </summary>
		[EnumTextValue("PosicionFijada")]
		[ColumnEnumAttribute("PosicionFijada", typeof(bool), System.Data.DbType.Boolean, false, false, true)]
		PosicionFijada = 42,

		/// <summary>
		/// DateTime appears only on this member and on its twin in LineasContratosCompraColumn.
		/// </summary>
		[EnumTextValue("FechaPosicionFijada")]
		[ColumnEnumAttribute("FechaPosicionFijada", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
		FechaPosicionFijada = 43,

		/// <summary>
		/// A trailing 50 is used for UsuarioPosicionFijada in both contract enums.
		/// </summary>
		[EnumTextValue("UsuarioPosicionFijada")]
		[ColumnEnumAttribute("UsuarioPosicionFijada", typeof(string), System.Data.DbType.String, false, false, true, 50)]
		UsuarioPosicionFijada = 44,

		/// <summary>
		/// This is the last member, at 45. A new column added after it takes 46, so the integers of
		/// existing members keep their meaning.
		/// </summary>
		[EnumTextValue("PrecioEXWOriginal")]
		[ColumnEnumAttribute("PrecioEXWOriginal", typeof(System.Decimal), System.Data.DbType.Currency, false, false, false)]
		PrecioEXWOriginal = 45,
	}

	/// <summary>
	/// Esquema para los eventos de la tabla LineasContratos
	/// </summary>
	public delegate void LineasContratosEventHandler(
		object sender,
		LineasContratosEventArgs e);


	#endregion

	#region Enumerados columnas y eventos de tabla de LineasContratosCompra

	/// <summary>
	/// Enumerado con los campos de LineasContratosCompra
	/// </summary>
	[System.SerializableAttribute()]
	public enum LineasContratosCompraColumn {

		/// <summary>
		/// The first three members match the first three of LineasContratosColumn in name, value
		/// and attributes, including the first flag being true only on IdLineaContrato.
		/// </summary>
		[EnumTextValue("EjercicioContrato")]
		[ColumnEnumAttribute("EjercicioContrato", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
		EjercicioContrato = 1,

		[EnumTextValue("IdContrato")]
		[ColumnEnumAttribute("IdContrato", typeof(string), System.Data.DbType.String, false, false, false, 15)]
		IdContrato = 2,

		[EnumTextValue("IdLineaContrato")]
		[ColumnEnumAttribute("IdLineaContrato", typeof(System.Int64), System.Data.DbType.Int64, true, false, false)]
		IdLineaContrato = 3,

		[EnumTextValue("IdArticulo")]
		[ColumnEnumAttribute("IdArticulo", typeof(string), System.Data.DbType.String, false, false, false, 20)]
		IdArticulo = 4,

		[EnumTextValue("DescripcionArticulo")]
		[ColumnEnumAttribute("DescripcionArticulo", typeof(string), System.Data.DbType.String, false, false, true, 150)]
		DescripcionArticulo = 5,

		[EnumTextValue("Unidades")]
		[ColumnEnumAttribute("Unidades", typeof(decimal), System.Data.DbType.Decimal, false, false, false)]
		Unidades = 6,

		/// <summary>
		/// Position 7 holds PrecioCoste here, where the sales contract enum holds PrecioVenta. Both
		/// use the same Currency mapping.
		/// </summary>
		[EnumTextValue("PrecioCoste")]
		[ColumnEnumAttribute("PrecioCoste", typeof(decimal), System.Data.DbType.Currency, false, false, false)]
		PrecioCoste = 7,

		[EnumTextValue("BaseImponible")]
		[ColumnEnumAttribute("BaseImponible", typeof(decimal), System.Data.DbType.Currency, false, false, false)]
		BaseImponible = 8,

		[EnumTextValue("ImporteTotal")]
		[ColumnEnumAttribute("ImporteTotal", typeof(decimal), System.Data.DbType.Currency, false, false, false)]
		ImporteTotal = 9,

		[EnumTextValue("ImporteIVA")]
		[ColumnEnumAttribute("ImporteIVA", typeof(decimal), System.Data.DbType.Currency, false, false, false)]
		ImporteIVA = 10,

		[EnumTextValue("IdUnidadBase")]
		[ColumnEnumAttribute("IdUnidadBase", typeof(string), System.Data.DbType.String, false, false, true, 10)]
		IdUnidadBase = 11,

		[EnumTextValue("IVAIncluido")]
		[ColumnEnumAttribute("IVAIncluido", typeof(bool), System.Data.DbType.Boolean, false, false, false)]
		IVAIncluido = 12,

		[EnumTextValue("IdTipoIVA")]
		[ColumnEnumAttribute("IdTipoIVA", typeof(string), System.Data.DbType.String, false, false, true, 10)]
		IdTipoIVA = 13,

		[EnumTextValue("ObservacionesLinea")]
		[ColumnEnumAttribute("ObservacionesLinea", typeof(string), System.Data.DbType.String, false, false, true, 2048)]
		ObservacionesLinea = 14,

		[EnumTextValue("CantidadPedida")]
		[ColumnEnumAttribute("CantidadPedida", typeof(decimal), System.Data.DbType.Decimal, false, false, false)]
		CantidadPedida = 15,

		[EnumTextValue("CantidadPendientePedir")]
		[ColumnEnumAttribute("CantidadPendientePedir", typeof(decimal), System.Data.DbType.Decimal, false, false, false)]
		CantidadPendientePedir = 16,

		[EnumTextValue("CantidadEntregada")]
		[ColumnEnumAttribute("CantidadEntregada", typeof(decimal), System.Data.DbType.Decimal, false, false, false)]
		CantidadEntregada = 17,

		[EnumTextValue("CantidadPendienteEntregar")]
		[ColumnEnumAttribute("CantidadPendienteEntregar", typeof(decimal), System.Data.DbType.Decimal, false, false, false)]
		CantidadPendienteEntregar = 18,

		/// <summary>
		/// DtoComprasLinea is decimal mapped to DbType.Decimal rather than Currency, with the third
		/// flag false.
		/// </summary>
		[EnumTextValue("DtoComprasLinea")]
		[ColumnEnumAttribute("DtoComprasLinea", typeof(decimal), System.Data.DbType.Decimal, false, false, false)]
		DtoComprasLinea = 19,

		[EnumTextValue("IdTarifa")]
		[ColumnEnumAttribute("IdTarifa", typeof(System.Int64), System.Data.DbType.Int64, false, false, true)]
		IdTarifa = 20,

		[EnumTextValue("IdSysContrato")]
		[ColumnEnumAttribute("IdSysContrato", typeof(System.Int64), System.Data.DbType.Int64, false, false, true)]
		IdSysContrato = 21,

		[EnumTextValue("IdUnidadPrecio")]
		[ColumnEnumAttribute("IdUnidadPrecio", typeof(string), System.Data.DbType.String, false, false, true, 10)]
		IdUnidadPrecio = 22,

		/// <summary>
		/// PrecioDDPEuro is a Currency member with the third flag false. It is the only member at
		/// position 23 that differs in name from the sales contract enum's PrecioCoste.
		/// </summary>
		[EnumTextValue("PrecioDDPEuro")]
		[ColumnEnumAttribute("PrecioDDPEuro", typeof(decimal), System.Data.DbType.Currency, false, false, false)]
		PrecioDDPEuro = 23,

		[EnumTextValue("IdSysArticuloEmpresa")]
		[ColumnEnumAttribute("IdSysArticuloEmpresa", typeof(System.Int64), System.Data.DbType.Int64, false, false, true)]
		IdSysArticuloEmpresa = 24,

		/// <summary>
		/// IdFabricante, IdContinenteFabricante, CalidadArticulo, IdRegionFabricante and
		/// IdArticuloComercial all set the third flag. The two string members carry 20 and 15, and
		/// the other two are Int32.
		/// </summary>
		[EnumTextValue("IdFabricante")]
		[ColumnEnumAttribute("IdFabricante", typeof(string), System.Data.DbType.String, false, false, true, 20)]
		IdFabricante = 25,

		[EnumTextValue("IdContinenteFabricante")]
		[ColumnEnumAttribute("IdContinenteFabricante", typeof(int), System.Data.DbType.Int32, false, false, true)]
		IdContinenteFabricante = 26,

		[EnumTextValue("CalidadArticulo")]
		[ColumnEnumAttribute("CalidadArticulo", typeof(int), System.Data.DbType.Int32, false, false, true)]
		CalidadArticulo = 27,

		[EnumTextValue("IdRegionFabricante")]
		[ColumnEnumAttribute("IdRegionFabricante", typeof(string), System.Data.DbType.String, false, false, true, 15)]
		IdRegionFabricante = 28,

		[EnumTextValue("IdArticuloComercial")]
		[ColumnEnumAttribute("IdArticuloComercial", typeof(string), System.Data.DbType.String, false, false, true, 20)]
		IdArticuloComercial = 29,

		/// <summary>
		/// IdSysAlmacen is Int32 here, matching the same member in LineasAlbaranesColumn.
		/// </summary>
		[EnumTextValue("IdSysAlmacen")]
		[ColumnEnumAttribute("IdSysAlmacen", typeof(int), System.Data.DbType.Int32, false, false, true)]
		IdSysAlmacen = 30,

		/// <summary>
		/// ValorRatio through Prima sit at 31 to 35 here but at 34 to 38 in LineasContratosColumn.
		/// Members with the same name therefore have different integers in the two contract enums.
		/// </summary>
		[EnumTextValue("ValorRatio")]
		[ColumnEnumAttribute("ValorRatio", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]
		ValorRatio = 31,

		[EnumTextValue("IdSysPosicionActual")]
		[ColumnEnumAttribute("IdSysPosicionActual", typeof(long), System.Data.DbType.Int64, false, false, true)]
		IdSysPosicionActual = 32,

		[EnumTextValue("ValorPosicionActual")]
		[ColumnEnumAttribute("ValorPosicionActual", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]
		ValorPosicionActual = 33,

		[EnumTextValue("TipoCambioActual")]
		[ColumnEnumAttribute("TipoCambioActual", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]
		TipoCambioActual = 34,

		[EnumTextValue("Prima")]
		[ColumnEnumAttribute("Prima", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]
		Prima = 35,

		/// <summary>
		/// The Original members mirror IdArticulo, DescripcionArticulo, Unidades and the unit
		/// identifier. PrecioCosteOriginal takes the Currency mapping of PrecioCoste.
		/// </summary>
		[EnumTextValue("IdArticuloOriginal")]
		[ColumnEnumAttribute("IdArticuloOriginal", typeof(string), System.Data.DbType.String, false, false, true, 20)]
		IdArticuloOriginal = 36,

		[EnumTextValue("DescripcionArticuloOriginal")]
		[ColumnEnumAttribute("DescripcionArticuloOriginal", typeof(string), System.Data.DbType.String, false, false, true, 150)]
		DescripcionArticuloOriginal = 37,

		[EnumTextValue("UnidadesOriginal")]
		[ColumnEnumAttribute("UnidadesOriginal", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]
		UnidadesOriginal = 38,

		[EnumTextValue("IdUnidadOriginal")]
		[ColumnEnumAttribute("IdUnidadOriginal", typeof(string), System.Data.DbType.String, false, false, true, 10)]
		IdUnidadOriginal = 39,

		[EnumTextValue("PrecioCosteOriginal")]
		[ColumnEnumAttribute("PrecioCosteOriginal", typeof(decimal), System.Data.DbType.Currency, false, false, true)]
		PrecioCosteOriginal = 40,

		/// <summary>
		/// IdSysPosicionInicial through TipoCambioInicial repeat the attributes used in
		/// LineasContratosColumn. Only their integers differ.
		/// </summary>
		[EnumTextValue("IdSysPosicionInicial")]
		[ColumnEnumAttribute("IdSysPosicionInicial", typeof(long), System.Data.DbType.Int64, false, false, true)]
		IdSysPosicionInicial = 41,

		[EnumTextValue("ValorPosicionInicial")]
		[ColumnEnumAttribute("ValorPosicionInicial", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]
		ValorPosicionInicial = 42,

		[EnumTextValue("TipoCambioInicial")]
		[ColumnEnumAttribute("TipoCambioInicial", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]
		TipoCambioInicial = 43,

		/// <summary>
		/// PosicionFijada, FechaPosicionFijada and UsuarioPosicionFijada repeat their sales
		/// contract attributes.
		/// </summary>
		[EnumTextValue("PosicionFijada")]
		[ColumnEnumAttribute("PosicionFijada", typeof(bool), System.Data.DbType.Boolean, false, false, true)]
		PosicionFijada = 44,

		[EnumTextValue("FechaPosicionFijada")]
		[ColumnEnumAttribute("FechaPosicionFijada", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
		FechaPosicionFijada = 45,

		/// <summary>
		/// This is the last member, at 46.
		/// </summary>
		[EnumTextValue("UsuarioPosicionFijada")]
		[ColumnEnumAttribute("UsuarioPosicionFijada", typeof(string), System.Data.DbType.String, false, false, true, 50)]
		UsuarioPosicionFijada = 46,

	}

	/// <summary>
	/// Esquema para los eventos de la tabla LineasContratosCompra
	/// </summary>
	public delegate void LineasContratosCompraEventHandler(
		object sender,
		LineasContratosCompraEventArgs e);


	#endregion
}
