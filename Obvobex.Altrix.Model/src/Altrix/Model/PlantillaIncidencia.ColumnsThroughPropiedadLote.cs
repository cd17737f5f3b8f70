/*
 * Declares column metadata for seventeen record shapes, each as an enum whose members carry,
 * through attributes, a text value and a ColumnEnum description: column name, CLR type,
 * System.Data.DbType, three boolean flags and, on most string columns, a trailing integer. Sixteen
 * event-handler delegates sit beside the enums, each taking a sender and a shape-specific
 * event-args type. Nothing here runs; any effect comes from code that reads these attributes by
 * reflection or raises events through these delegates. Several shapes reuse column names with
 * matching attribute arguments but different numeric member values, so the enums are not
 * interchangeable by cast.
 */
namespace Obvobex.Altrix.Model
{
	using System;
	
	
	/// <summary>
	/// Members are numbered 1 to 14 in declaration order and none is 0, so
	/// default(PlantillaIncidenciaColumn) or an unassigned field holds a value with no name, and
	/// ToString on it returns "0". The EnumTextValue string and the first ColumnEnum argument
	/// repeat the member name as literals, so renaming a member leaves both strings at the old
	/// name. Only IdPlantillaIncidencia has the first boolean flag set. The ColumnEnum arguments
	/// are positional: name, CLR type, DbType, three flags, then the optional trailing integer, as
	/// in the 75 on Nombre.
	/// </summary>
	[Serializable]
	public enum PlantillaIncidenciaColumn
	{
		/// <summary>
		///  Column: IdPlantillaIncidencia 
		/// </summary>
		[EnumTextValue("IdPlantillaIncidencia")]
		[ColumnEnum("IdPlantillaIncidencia", typeof(Int32), System.Data.DbType.Int32, true, false, false)]
		IdPlantillaIncidencia = 1,
		/// <summary>
		///  Column: Nombre 
		/// </summary>
		[EnumTextValue("Nombre")]
		[ColumnEnum("Nombre", typeof(String), System.Data.DbType.String, false, false, false, 75)]
		Nombre = 2,
		/// <summary>
		///  Column: IdTabla 
		/// </summary>
		[EnumTextValue("IdTabla")]
		[ColumnEnum("IdTabla", typeof(Int32), System.Data.DbType.Int32, false, false, false)]
		IdTabla = 3,
		/// <summary>
		///  Column: IdDocumento 
		/// </summary>
		[EnumTextValue("IdDocumento")]
		[ColumnEnum("IdDocumento", typeof(String), System.Data.DbType.String, false, false, true, 30)]
		IdDocumento = 4,
		/// <summary>
		///  Column: Observaciones 
		/// </summary>
		[EnumTextValue("Observaciones")]
		[ColumnEnum("Observaciones", typeof(String), System.Data.DbType.String, false, false, true, 1500)]
		Observaciones = 5,
		/// <summary>
		///  Column: IdTipoNoConformidad 
		/// </summary>
		[EnumTextValue("IdTipoNoConformidad")]
		[ColumnEnum("IdTipoNoConformidad", typeof(String), System.Data.DbType.String, false, false, true, 5)]
		IdTipoNoConformidad = 6,
		/// <summary>
		///  Column: IdTipoIncidencia 
		/// </summary>
		[EnumTextValue("IdTipoIncidencia")]
		[ColumnEnum("IdTipoIncidencia", typeof(Int32), System.Data.DbType.Int32, false, false, true)]
		IdTipoIncidencia = 7,
		/// <summary>
		///  Column: IdTipoGravedad 
		/// </summary>
		[EnumTextValue("IdTipoGravedad")]
		[ColumnEnum("IdTipoGravedad", typeof(Int32), System.Data.DbType.Int32, false, false, true)]
		IdTipoGravedad = 8,
		/// <summary>
		///  Column: IdCargoRespIncidencia 
		/// </summary>
		[EnumTextValue("IdCargoRespIncidencia")]
		[ColumnEnum("IdCargoRespIncidencia", typeof(String), System.Data.DbType.String, false, false, true, 15)]
		IdCargoRespIncidencia = 9,
		/// <summary>
		///  Column: Asunto 
		/// </summary>
		[EnumTextValue("Asunto")]
		[ColumnEnum("Asunto", typeof(String), System.Data.DbType.String, false, false, true, 150)]
		Asunto = 10,
		/// <summary>
		///  Column: ListaDepartamentos 
		/// </summary>
		[EnumTextValue("ListaDepartamentos")]
		[ColumnEnum("ListaDepartamentos", typeof(String), System.Data.DbType.String, false, false, true, 1024)]
		ListaDepartamentos = 11,
		/// <summary>
		///  Column: ListaNotificar 
		/// </summary>
		[EnumTextValue("ListaNotificar")]
		[ColumnEnum("ListaNotificar", typeof(String), System.Data.DbType.String, false, false, true, 1024)]
		ListaNotificar = 12,
		/// <summary>
		///  Column: IdTipoPlantillaIncidencia 
		/// </summary>
		[EnumTextValue("IdTipoPlantillaIncidencia")]
		[ColumnEnum("IdTipoPlantillaIncidencia", typeof(Int32), System.Data.DbType.Int32, false, false, false)]
		IdTipoPlantillaIncidencia = 13,
		/// <summary>
		///  Column: IdSysCentroProductivo 
		/// </summary>
		[EnumTextValue("IdSysCentroProductivo")]
		[ColumnEnum("IdSysCentroProductivo", typeof(Int32), System.Data.DbType.Int32, false, false, true)]
		IdSysCentroProductivo = 14
	}

	/// <summary>
	/// Any void method taking (object, PlantillaIncidenciaEventArgs) can be attached. When several
	/// are combined, invocation runs them in the order added, and an exception from one stops those
	/// added after it.
	/// </summary>
	public delegate void PlantillaIncidenciaEventHandler(object sender, PlantillaIncidenciaEventArgs e);
	
	/// <summary>
	/// Seven entries (PeriodoRecurrencia, TipoDocumento, TipoItemEstimable, TipoPropiedad,
	/// PeriodoPresupuesto, AdmiteRevision, IdDominioUnidad) repeat the ColumnEnum arguments used in
	/// PresupuestoColumn, but under different numbers. For example, TipoDocumento is 5 here, and
	/// casting it to PresupuestoColumn gives 5, which is FechaInicioPresupuesto. Converting between
	/// the two enums therefore has to go by name, for example through the EnumTextValue string, not
	/// by numeric cast. The key entry is typed Int64 with the first flag set.
	/// </summary>
	[Serializable]
	public enum PlantillaPresupuestoColumn
	{
		/// <summary>
		///  Column: IdPlantillaPresupuesto 
		/// </summary>
		[EnumTextValue("IdPlantillaPresupuesto")]
		[ColumnEnum("IdPlantillaPresupuesto", typeof(Int64), System.Data.DbType.Int64, true, false, false)]
		IdPlantillaPresupuesto = 1,
		/// <summary>
		///  Column: Nombre 
		/// </summary>
		[EnumTextValue("Nombre")]
		[ColumnEnum("Nombre", typeof(String), System.Data.DbType.String, false, false, false, 75)]
		Nombre = 2,
		/// <summary>
		///  Column: DescripcionPlantillaPresupuesto 
		/// </summary>
		[EnumTextValue("DescripcionPlantillaPresupuesto")]
		[ColumnEnum("DescripcionPlantillaPresupuesto", typeof(String), System.Data.DbType.String, false, false, true, 255)]
		DescripcionPlantillaPresupuesto = 3,
		/// <summary>
		///  Column: PeriodoRecurrencia 
		/// </summary>
		[EnumTextValue("PeriodoRecurrencia")]
		[ColumnEnum("PeriodoRecurrencia", typeof(Int32), System.Data.DbType.Int32, false, false, false)]
		PeriodoRecurrencia = 4,
		/// <summary>
		///  Column: TipoDocumento 
		/// </summary>
		[EnumTextValue("TipoDocumento")]
		[ColumnEnum("TipoDocumento", typeof(String), System.Data.DbType.String, false, false, false, 2)]
		TipoDocumento = 5,
		/// <summary>
		///  Column: TipoItemEstimable 
		/// </summary>
		[EnumTextValue("TipoItemEstimable")]
		[ColumnEnum("TipoItemEstimable", typeof(String), System.Data.DbType.String, false, false, true, 20)]
		TipoItemEstimable = 6,
		/// <summary>
		///  Column: TipoPropiedad 
		/// </summary>
		[EnumTextValue("TipoPropiedad")]
		[ColumnEnum("TipoPropiedad", typeof(Int32), System.Data.DbType.Int32, false, false, false)]
		TipoPropiedad = 7,
		/// <summary>
		///  Column: PeriodoPresupuesto 
		/// </summary>
		[EnumTextValue("PeriodoPresupuesto")]
		[ColumnEnum("PeriodoPresupuesto", typeof(Int32), System.Data.DbType.Int32, false, false, false)]
		PeriodoPresupuesto = 8,
		/// <summary>
		///  Column: AdmiteRevision 
		/// </summary>
		[EnumTextValue("AdmiteRevision")]
		[ColumnEnum("AdmiteRevision", typeof(Boolean), System.Data.DbType.Boolean, false, false, false)]
		AdmiteRevision = 9,
		/// <summary>
		///  Column: IdDominioUnidad 
		/// </summary>
		[EnumTextValue("IdDominioUnidad")]
		[ColumnEnum("IdDominioUnidad", typeof(Int32), System.Data.DbType.Int32, false, false, true)]
		IdDominioUnidad = 10
	}

	/// <summary>
	/// Handler shape for events whose arguments are PlantillaPresupuestoEventArgs; the void return
	/// means a combined invocation yields no result from its targets.
	/// </summary>
	public delegate void PlantillaPresupuestoEventHandler(object sender, PlantillaPresupuestoEventArgs e);

	/// <summary>
	/// IdSysPosicion is one of only two entries in the whole namespace with both the first and
	/// second flags set; the other is PrecioArticuloEmpresaColumn.IdPrecioArticulo. Mes and NumYear
	/// are Int32 with the third flag set, while Bloqueado is Boolean with all three flags clear.
	/// Adding a member at the end as 6 keeps the existing numbers stable; inserting one in the
	/// middle changes nothing automatically, because every value is written out explicitly.
	/// </summary>
	[Serializable]
	public enum PosicionesColumn
	{
		/// <summary>
		///  Column: IdSysPosicion 
		/// </summary>
		[EnumTextValue("IdSysPosicion")]
		[ColumnEnum("IdSysPosicion", typeof(Int64), System.Data.DbType.Int64, true, true, false)]
		IdSysPosicion = 1,
		/// <summary>
		///  Column: IdPosicion 
		/// </summary>
		[EnumTextValue("IdPosicion")]
		[ColumnEnum("IdPosicion", typeof(String), System.Data.DbType.String, false, false, false, 20)]
		IdPosicion = 2,
		/// <summary>
		///  Column: Mes 
		/// </summary>
		[EnumTextValue("Mes")]
		[ColumnEnum("Mes", typeof(Int32), System.Data.DbType.Int32, false, false, true)]
		Mes = 3,
		/// <summary>
		///  Column: NumYear 
		/// </summary>
		[EnumTextValue("NumYear")]
		[ColumnEnum("NumYear", typeof(Int32), System.Data.DbType.Int32, false, false, true)]
		NumYear = 4,
		/// <summary>
		///  Column: Bloqueado 
		/// </summary>
		[EnumTextValue("Bloqueado")]
		[ColumnEnum("Bloqueado", typeof(Boolean), System.Data.DbType.Boolean, false, false, false)]
		Bloqueado = 5
	}

	/// <summary>
	/// Matches any void method with an object sender and a PosicionesEventArgs argument.
	/// </summary>
	public delegate void PosicionesEventHandler(object sender, PosicionesEventArgs e);

	/// <summary>
	/// Two entries, IdCliente and IdFamilia, have the first flag set, and both are strings with a
	/// trailing 20. Code that treats the first flag as marking a key must therefore handle more
	/// than one such column here. Potencial pairs Decimal with DbType.Decimal. FechaActualizacion
	/// is DateTime with the third flag clear, unlike the nullable-style dates elsewhere that set
	/// it.
	/// </summary>
	[Serializable]
	public enum PotencialClienteFamiliaColumn
	{
		/// <summary>
		///  Column: IdCliente 
		/// </summary>
		[EnumTextValue("IdCliente")]
		[ColumnEnum("IdCliente", typeof(String), System.Data.DbType.String, true, false, false, 20)]
		IdCliente = 1,
		/// <summary>
		///  Column: IdFamilia 
		/// </summary>
		[EnumTextValue("IdFamilia")]
		[ColumnEnum("IdFamilia", typeof(String), System.Data.DbType.String, true, false, false, 20)]
		IdFamilia = 2,
		/// <summary>
		///  Column: Potencial 
		/// </summary>
		[EnumTextValue("Potencial")]
		[ColumnEnum("Potencial", typeof(Decimal), System.Data.DbType.Decimal, false, false, false)]
		Potencial = 3,
		/// <summary>
		///  Column: IdUnidadBase 
		/// </summary>
		[EnumTextValue("IdUnidadBase")]
		[ColumnEnum("IdUnidadBase", typeof(String), System.Data.DbType.String, false, false, false, 10)]
		IdUnidadBase = 4,
		/// <summary>
		///  Column: FechaActualizacion 
		/// </summary>
		[EnumTextValue("FechaActualizacion")]
		[ColumnEnum("FechaActualizacion", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, false)]
		FechaActualizacion = 5
	}

	/// <summary>
	/// Handler signature for PotencialClienteFamiliaEventArgs events; attaching the same method
	/// twice makes it run twice per raise.
	/// </summary>
	public delegate void PotencialClienteFamiliaEventHandler(object sender, PotencialClienteFamiliaEventArgs e);

	/// <summary>
	/// PrecioVenta and PrecioCoste pair typeof(Decimal) with DbType.Currency, while MargenVentas,
	/// DtoVentas and FactorCambioDivisas pair Decimal with DbType.Decimal. Changing one of these
	/// DbType arguments changes what any attribute reader reports for that column. TipoDocumento
	/// sets the third flag here but clears it in PlantillaPresupuestoColumn and PresupuestoColumn,
	/// even though the name and trailing 2 match. IdDocumento keeps the String, 30, third-flag-set
	/// form used in the other enums that have it.
	/// </summary>
	[Serializable]
	public enum PrecioArticuloEmpresaColumn
	{
		/// <summary>
		///  Column: IdPrecioArticulo 
		/// </summary>
		[EnumTextValue("IdPrecioArticulo")]
		[ColumnEnum("IdPrecioArticulo", typeof(Int64), System.Data.DbType.Int64, true, true, false)]
		IdPrecioArticulo = 1,
		/// <summary>
		///  Column: IdArticulo 
		/// </summary>
		[EnumTextValue("IdArticulo")]
		[ColumnEnum("IdArticulo", typeof(String), System.Data.DbType.String, false, false, true, 20)]
		IdArticulo = 2,
		/// <summary>
		///  Column: FechaPrecio 
		/// </summary>
		[EnumTextValue("FechaPrecio")]
		[ColumnEnum("FechaPrecio", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, false)]
		FechaPrecio = 3,
		/// <summary>
		///  Column: PrecioVenta 
		/// </summary>
		[EnumTextValue("PrecioVenta")]
		[ColumnEnum("PrecioVenta", typeof(Decimal), System.Data.DbType.Currency, false, false, false)]
		PrecioVenta = 4,
		/// <summary>
		///  Column: MargenVentas 
		/// </summary>
		[EnumTextValue("MargenVentas")]
		[ColumnEnum("MargenVentas", typeof(Decimal), System.Data.DbType.Decimal, false, false, false)]
		MargenVentas = 5,
		/// <summary>
		///  Column: PrecioCoste 
		/// </summary>
		[EnumTextValue("PrecioCoste")]
		[ColumnEnum("PrecioCoste", typeof(Decimal), System.Data.DbType.Currency, false, false, false)]
		PrecioCoste = 6,
		/// <summary>
		///  Column: Observaciones 
		/// </summary>
		[EnumTextValue("Observaciones")]
		[ColumnEnum("Observaciones", typeof(String), System.Data.DbType.String, false, false, true, 512)]
		Observaciones = 7,
		/// <summary>
		///  Column: IdUnidadPrecio 
		/// </summary>
		[EnumTextValue("IdUnidadPrecio")]
		[ColumnEnum("IdUnidadPrecio", typeof(String), System.Data.DbType.String, false, false, false, 10)]
		IdUnidadPrecio = 8,
		/// <summary>
		///  Column: DtoVentas 
		/// </summary>
		[EnumTextValue("DtoVentas")]
		[ColumnEnum("DtoVentas", typeof(Decimal), System.Data.DbType.Decimal, false, false, false)]
		DtoVentas = 9,
		/// <summary>
		///  Column: IdMoneda 
		/// </summary>
		[EnumTextValue("IdMoneda")]
		[ColumnEnum("IdMoneda", typeof(String), System.Data.DbType.String, false, false, false, 3)]
		IdMoneda = 10,
		/// <summary>
		///  Column: ObservacionesPrecio 
		/// </summary>
		[EnumTextValue("ObservacionesPrecio")]
		[ColumnEnum("ObservacionesPrecio", typeof(String), System.Data.DbType.String, false, false, true, 255)]
		ObservacionesPrecio = 11,
		/// <summary>
		///  Column: IdTarifa 
		/// </summary>
		[EnumTextValue("IdTarifa")]
		[ColumnEnum("IdTarifa", typeof(Int64), System.Data.DbType.Int64, false, false, true)]
		IdTarifa = 12,
		/// <summary>
		///  Column: IdSysEmpresa 
		/// </summary>
		[EnumTextValue("IdSysEmpresa")]
		[ColumnEnum("IdSysEmpresa", typeof(Int64), System.Data.DbType.Int64, false, false, true)]
		IdSysEmpresa = 13,
		/// <summary>
		///  Column: TipoDocumento 
		/// </summary>
		[EnumTextValue("TipoDocumento")]
		[ColumnEnum("TipoDocumento", typeof(String), System.Data.DbType.String, false, false, true, 2)]
		TipoDocumento = 14,
		/// <summary>
		///  Column: IdDocumento 
		/// </summary>
		[EnumTextValue("IdDocumento")]
		[ColumnEnum("IdDocumento", typeof(String), System.Data.DbType.String, false, false, true, 30)]
		IdDocumento = 15,
		/// <summary>
		///  Column: IdLineaDocumento 
		/// </summary>
		[EnumTextValue("IdLineaDocumento")]
		[ColumnEnum("IdLineaDocumento", typeof(Int64), System.Data.DbType.Int64, false, false, true)]
		IdLineaDocumento = 16,
		/// <summary>
		///  Column: FactorCambioDivisas 
		/// </summary>
		[EnumTextValue("FactorCambioDivisas")]
		[ColumnEnum("FactorCambioDivisas", typeof(Decimal), System.Data.DbType.Decimal, false, false, false)]
		FactorCambioDivisas = 17,
		/// <summary>
		///  Column: IdSysArticuloEmpresa 
		/// </summary>
		[EnumTextValue("IdSysArticuloEmpresa")]
		[ColumnEnum("IdSysArticuloEmpresa", typeof(Int64), System.Data.DbType.Int64, false, false, true)]
		IdSysArticuloEmpresa = 18
	}

	/// <summary>
	/// Void handler shape taking an object sender and PrecioArticuloEmpresaEventArgs.
	/// </summary>
	public delegate void PrecioArticuloEmpresaEventHandler(object sender, PrecioArticuloEmpresaEventArgs e);

	/// <summary>
	/// IdUsuario is the only string entry, with the first flag set and a trailing 50. TemaVisual
	/// and PanelNavegacion are Int32, and the remaining eleven entries are Boolean with all three
	/// flags clear. Member names differ in casing, ShowIncidentToolBar against
	/// ShowPropertiesToolbar. Because Enum.Parse is case-sensitive by default, parsing
	/// "ShowIncidentToolbar" throws ArgumentException, while the ignoreCase overload resolves it to
	/// 12.
	/// </summary>
	[Serializable]
	public enum PreferenciasColumn
	{
		/// <summary>
		///  Column: IdUsuario 
		/// </summary>
		[EnumTextValue("IdUsuario")]
		[ColumnEnum("IdUsuario", typeof(String), System.Data.DbType.String, true, false, false, 50)]
		IdUsuario = 1,
		/// <summary>
		///  Column: TemaVisual 
		/// </summary>
		[EnumTextValue("TemaVisual")]
		[ColumnEnum("TemaVisual", typeof(Int32), System.Data.DbType.Int32, false, false, false)]
		TemaVisual = 2,
		/// <summary>
		///  Column: PanelNavegacion 
		/// </summary>
		[EnumTextValue("PanelNavegacion")]
		[ColumnEnum("PanelNavegacion", typeof(Int32), System.Data.DbType.Int32, false, false, false)]
		PanelNavegacion = 3,
		/// <summary>
		///  Column: MDIShell 
		/// </summary>
		[EnumTextValue("MDIShell")]
		[ColumnEnum("MDIShell", typeof(Boolean), System.Data.DbType.Boolean, false, false, false)]
		MDIShell = 4,
		/// <summary>
		///  Column: PanelNavegacionSingleClick 
		/// </summary>
		[EnumTextValue("PanelNavegacionSingleClick")]
		[ColumnEnum("PanelNavegacionSingleClick", typeof(Boolean), System.Data.DbType.Boolean, false, false, false)]
		PanelNavegacionSingleClick = 5,
		/// <summary>
		///  Column: ShowGridGroupBox 
		/// </summary>
		[EnumTextValue("ShowGridGroupBox")]
		[ColumnEnum("ShowGridGroupBox", typeof(Boolean), System.Data.DbType.Boolean, false, false, false)]
		ShowGridGroupBox = 6,
		/// <summary>
		///  Column: ShowGridFixedColumns 
		/// </summary>
		[EnumTextValue("ShowGridFixedColumns")]
		[ColumnEnum("ShowGridFixedColumns", typeof(Boolean), System.Data.DbType.Boolean, false, false, false)]
		ShowGridFixedColumns = 7,
		/// <summary>
		///  Column: AllowGridCustomStyles 
		/// </summary>
		[EnumTextValue("AllowGridCustomStyles")]
		[ColumnEnum("AllowGridCustomStyles", typeof(Boolean), System.Data.DbType.Boolean, false, false, false)]
		AllowGridCustomStyles = 8,
		/// <summary>
		///  Column: ShowGridColumnChooser 
		/// </summary>
		[EnumTextValue("ShowGridColumnChooser")]
		[ColumnEnum("ShowGridColumnChooser", typeof(Boolean), System.Data.DbType.Boolean, false, false, false)]
		ShowGridColumnChooser = 9,
		/// <summary>
		///  Column: AllowTabCustomStyles 
		/// </summary>
		[EnumTextValue("AllowTabCustomStyles")]
		[ColumnEnum("AllowTabCustomStyles", typeof(Boolean), System.Data.DbType.Boolean, false, false, false)]
		AllowTabCustomStyles = 10,
		/// <summary>
		///  Column: ShowTextFieldDecorations 
		/// </summary>
		[EnumTextValue("ShowTextFieldDecorations")]
		[ColumnEnum("ShowTextFieldDecorations", typeof(Boolean), System.Data.DbType.Boolean, false, false, false)]
		ShowTextFieldDecorations = 11,
		/// <summary>
		///  Column: ShowIncidentToolBar 
		/// </summary>
		[EnumTextValue("ShowIncidentToolBar")]
		[ColumnEnum("ShowIncidentToolBar", typeof(Boolean), System.Data.DbType.Boolean, false, false, false)]
		ShowIncidentToolBar = 12,
		/// <summary>
		///  Column: ShowPropertiesToolbar 
		/// </summary>
		[EnumTextValue("ShowPropertiesToolbar")]
		[ColumnEnum("ShowPropertiesToolbar", typeof(Boolean), System.Data.DbType.Boolean, false, false, false)]
		ShowPropertiesToolbar = 13,
		/// <summary>
		///  Column: ShowGridFilterRow 
		/// </summary>
		[EnumTextValue("ShowGridFilterRow")]
		[ColumnEnum("ShowGridFilterRow", typeof(Boolean), System.Data.DbType.Boolean, false, false, false)]
		ShowGridFilterRow = 14
	}

	/// <summary>
	/// Accepts any void method with an (object, PreferenciasEventArgs) parameter list.
	/// </summary>
	public delegate void PreferenciasEventHandler(object sender, PreferenciasEventArgs e);

	/// <summary>
	/// Matricula is a string with the first flag set and a trailing 50. FechaCreacion clears the
	/// third flag while FechaLectura sets it, so the two dates are described differently despite
	/// sharing DateTime. NumEtiqueta is Int32 with the third flag set. TipoDocumento and
	/// TipoEtiqueta share String with a trailing 2.
	/// </summary>
	[Serializable]
	public enum PreparacionEtiquetasColumn
	{
		/// <summary>
		///  Column: Matricula 
		/// </summary>
		[EnumTextValue("Matricula")]
		[ColumnEnum("Matricula", typeof(String), System.Data.DbType.String, true, false, false, 50)]
		Matricula = 1,
		/// <summary>
		///  Column: IdDocumento 
		/// </summary>
		[EnumTextValue("IdDocumento")]
		[ColumnEnum("IdDocumento", typeof(String), System.Data.DbType.String, false, false, true, 30)]
		IdDocumento = 2,
		/// <summary>
		///  Column: TipoDocumento 
		/// </summary>
		[EnumTextValue("TipoDocumento")]
		[ColumnEnum("TipoDocumento", typeof(String), System.Data.DbType.String, false, false, true, 2)]
		TipoDocumento = 3,
		/// <summary>
		///  Column: NumEtiqueta 
		/// </summary>
		[EnumTextValue("NumEtiqueta")]
		[ColumnEnum("NumEtiqueta", typeof(Int32), System.Data.DbType.Int32, false, false, true)]
		NumEtiqueta = 4,
		/// <summary>
		///  Column: FechaCreacion 
		/// </summary>
		[EnumTextValue("FechaCreacion")]
		[ColumnEnum("FechaCreacion", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, false)]
		FechaCreacion = 5,
		/// <summary>
		///  Column: FechaLectura 
		/// </summary>
		[EnumTextValue("FechaLectura")]
		[ColumnEnum("FechaLectura", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
		FechaLectura = 6,
		/// <summary>
		///  Column: TipoEtiqueta 
		/// </summary>
		[EnumTextValue("TipoEtiqueta")]
		[ColumnEnum("TipoEtiqueta", typeof(String), System.Data.DbType.String, false, false, true, 2)]
		TipoEtiqueta = 7,
		/// <summary>
		///  Column: Impresora 
		/// </summary>
		[EnumTextValue("Impresora")]
		[ColumnEnum("Impresora", typeof(String), System.Data.DbType.String, false, false, true, 50)]
		Impresora = 8
	}

	/// <summary>
	/// Handler type for PreparacionEtiquetasEventArgs events; combined delegates run their targets
	/// in the order added.
	/// </summary>
	public delegate void PreparacionEtiquetasEventHandler(object sender, PreparacionEtiquetasEventArgs e);

	/// <summary>
	/// Inside this enum the simple name Presupuesto refers to the member with value 2, a String
	/// with a trailing 50, not to any type of that name. Numbering differs from
	/// PlantillaPresupuestoColumn. For example, TipoDocumento is 8 here, and a numeric cast to
	/// PlantillaPresupuestoColumn lands on PeriodoPresupuesto. FechaInicioPresupuesto and
	/// FechaFinPresupuesto both clear the third flag. IdPresupuesto is Int64 like
	/// IdPlantillaPresupuesto.
	/// </summary>
	[Serializable]
	public enum PresupuestoColumn
	{
		/// <summary>
		///  Column: IdPresupuesto 
		/// </summary>
		[EnumTextValue("IdPresupuesto")]
		[ColumnEnum("IdPresupuesto", typeof(Int64), System.Data.DbType.Int64, true, false, false)]
		IdPresupuesto = 1,
		/// <summary>
		///  Column: Presupuesto 
		/// </summary>
		[EnumTextValue("Presupuesto")]
		[ColumnEnum("Presupuesto", typeof(String), System.Data.DbType.String, false, false, false, 50)]
		Presupuesto = 2,
		/// <summary>
		///  Column: DescripcionPresupuesto 
		/// </summary>
		[EnumTextValue("DescripcionPresupuesto")]
		[ColumnEnum("DescripcionPresupuesto", typeof(String), System.Data.DbType.String, false, false, true, 255)]
		DescripcionPresupuesto = 3,
		/// <summary>
		///  Column: PeriodoPresupuesto 
		/// </summary>
		[EnumTextValue("PeriodoPresupuesto")]
		[ColumnEnum("PeriodoPresupuesto", typeof(Int32), System.Data.DbType.Int32, false, false, false)]
		PeriodoPresupuesto = 4,
		/// <summary>
		///  Column: FechaInicioPresupuesto 
		/// </summary>
		[EnumTextValue("FechaInicioPresupuesto")]
		[ColumnEnum("FechaInicioPresupuesto", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, false)]
		FechaInicioPresupuesto = 5,
		/// <summary>
		///  Column: FechaFinPresupuesto 
		/// </summary>
		[EnumTextValue("FechaFinPresupuesto")]
		[ColumnEnum("FechaFinPresupuesto", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, false)]
		FechaFinPresupuesto = 6,
		/// <summary>
		///  Column: PeriodoRecurrencia 
		/// </summary>
		[EnumTextValue("PeriodoRecurrencia")]
		[ColumnEnum("PeriodoRecurrencia", typeof(Int32), System.Data.DbType.Int32, false, false, false)]
		PeriodoRecurrencia = 7,
		/// <summary>
		///  Column: TipoDocumento 
		/// </summary>
		[EnumTextValue("TipoDocumento")]
		[ColumnEnum("TipoDocumento", typeof(String), System.Data.DbType.String, false, false, false, 2)]
		TipoDocumento = 8,
		/// <summary>
		///  Column: TipoItemEstimable 
		/// </summary>
		[EnumTextValue("TipoItemEstimable")]
		[ColumnEnum("TipoItemEstimable", typeof(String), System.Data.DbType.String, false, false, true, 20)]
		TipoItemEstimable = 9,
		/// <summary>
		///  Column: TipoPropiedad 
		/// </summary>
		[EnumTextValue("TipoPropiedad")]
		[ColumnEnum("TipoPropiedad", typeof(Int32), System.Data.DbType.Int32, false, false, false)]
		TipoPropiedad = 10,
		/// <summary>
		///  Column: IdDocumento 
		/// </summary>
		[EnumTextValue("IdDocumento")]
		[ColumnEnum("IdDocumento", typeof(String), System.Data.DbType.String, false, false, true, 30)]
		IdDocumento = 11,
		/// <summary>
		///  Column: AdmiteRevision 
		/// </summary>
		[EnumTextValue("AdmiteRevision")]
		[ColumnEnum("AdmiteRevision", typeof(Boolean), System.Data.DbType.Boolean, false, false, false)]
		AdmiteRevision = 12,
		/// <summary>
		///  Column: IdDominioUnidad 
		/// </summary>
		[EnumTextValue("IdDominioUnidad")]
		[ColumnEnum("IdDominioUnidad", typeof(Int32), System.Data.DbType.Int32, false, false, true)]
		IdDominioUnidad = 13
	}

	/// <summary>
	/// Void handler taking an object sender and PresupuestoEventArgs.
	/// </summary>
	public delegate void PresupuestoEventHandler(object sender, PresupuestoEventArgs e);

	/// <summary>
	/// Three entries. Nombre repeats the String with trailing 75 used by PlantillaIncidenciaColumn
	/// and PrioridadColumn. Desactivado is Boolean with every flag clear, and IdPrincipioActivo is
	/// Int32 with the first flag set.
	/// </summary>
	[Serializable]
	public enum PrincipiosActivosColumn
	{
		/// <summary>
		///  Column: IdPrincipioActivo 
		/// </summary>
		[EnumTextValue("IdPrincipioActivo")]
		[ColumnEnum("IdPrincipioActivo", typeof(Int32), System.Data.DbType.Int32, true, false, false)]
		IdPrincipioActivo = 1,
		/// <summary>
		///  Column: Nombre 
		/// </summary>
		[EnumTextValue("Nombre")]
		[ColumnEnum("Nombre", typeof(String), System.Data.DbType.String, false, false, false, 75)]
		Nombre = 2,
		/// <summary>
		///  Column: Desactivado 
		/// </summary>
		[EnumTextValue("Desactivado")]
		[ColumnEnum("Desactivado", typeof(Boolean), System.Data.DbType.Boolean, false, false, false)]
		Desactivado = 3
	}

	/// <summary>
	/// Matches void methods taking (object, PrincipiosActivosEventArgs).
	/// </summary>
	public delegate void PrincipiosActivosEventHandler(object sender, PrincipiosActivosEventArgs e);

	/// <summary>
	/// Inside the enum, Prioridad names the Int32 member with value 3, separate from the Int32 key
	/// IdPrioridad with value 1. DescripcionPrioridad is the only entry here with the third flag
	/// set, a String with a trailing 255.
	/// </summary>
	[Serializable]
	public enum PrioridadColumn
	{
		/// <summary>
		///  Column: IdPrioridad 
		/// </summary>
		[EnumTextValue("IdPrioridad")]
		[ColumnEnum("IdPrioridad", typeof(Int32), System.Data.DbType.Int32, true, false, false)]
		IdPrioridad = 1,
		/// <summary>
		///  Column: Nombre 
		/// </summary>
		[EnumTextValue("Nombre")]
		[ColumnEnum("Nombre", typeof(String), System.Data.DbType.String, false, false, false, 75)]
		Nombre = 2,
		/// <summary>
		///  Column: Prioridad 
		/// </summary>
		[EnumTextValue("Prioridad")]
		[ColumnEnum("Prioridad", typeof(Int32), System.Data.DbType.Int32, false, false, false)]
		Prioridad = 3,
		/// <summary>
		///  Column: DescripcionPrioridad 
		/// </summary>
		[EnumTextValue("DescripcionPrioridad")]
		[ColumnEnum("DescripcionPrioridad", typeof(String), System.Data.DbType.String, false, false, true, 255)]
		DescripcionPrioridad = 4
	}

	/// <summary>
	/// Handler shape for PrioridadEventArgs; an exception from one combined target stops the later
	/// ones.
	/// </summary>
	public delegate void PrioridadEventHandler(object sender, PrioridadEventArgs e);

	/// <summary>
	/// Two entries set the first flag and mix types: IdArticulo is a String with a trailing 20, and
	/// IdNode is Int32. Any reader that builds a key from flagged columns must therefore handle
	/// both types together. Orden is Int32 with all flags clear.
	/// </summary>
	[Serializable]
	public enum PrioridadNodoColumn
	{
		/// <summary>
		///  Column: IdArticulo 
		/// </summary>
		[EnumTextValue("IdArticulo")]
		[ColumnEnum("IdArticulo", typeof(String), System.Data.DbType.String, true, false, false, 20)]
		IdArticulo = 1,
		/// <summary>
		///  Column: IdNode 
		/// </summary>
		[EnumTextValue("IdNode")]
		[ColumnEnum("IdNode", typeof(Int32), System.Data.DbType.Int32, true, false, false)]
		IdNode = 2,
		/// <summary>
		///  Column: Orden 
		/// </summary>
		[EnumTextValue("Orden")]
		[ColumnEnum("Orden", typeof(Int32), System.Data.DbType.Int32, false, false, false)]
		Orden = 3
	}

	/// <summary>
	/// Void handler shape for PrioridadNodoEventArgs events.
	/// </summary>
	public delegate void PrioridadNodoEventHandler(object sender, PrioridadNodoEventArgs e);

	/// <summary>
	/// IdCliente and IdProcedimiento both set the first flag. IdCliente repeats the String with a
	/// trailing 20 used in PotencialClienteFamiliaColumn. DescripcionProcedimiento is the only
	/// string entry in the whole namespace with no trailing integer, so its ColumnEnum uses the
	/// six-argument form. FechaVigencia and Evento set the third flag, while FechaProcedimiento
	/// clears it.
	/// </summary>
	[Serializable]
	public enum ProcedimientoClienteColumn
	{
		/// <summary>
		///  Column: IdCliente 
		/// </summary>
		[EnumTextValue("IdCliente")]
		[ColumnEnum("IdCliente", typeof(String), System.Data.DbType.String, true, false, false, 20)]
		IdCliente = 1,
		/// <summary>
		///  Column: IdProcedimiento 
		/// </summary>
		[EnumTextValue("IdProcedimiento")]
		[ColumnEnum("IdProcedimiento", typeof(Int32), System.Data.DbType.Int32, true, false, false)]
		IdProcedimiento = 2,
		/// <summary>
		///  Column: FechaProcedimiento 
		/// </summary>
		[EnumTextValue("FechaProcedimiento")]
		[ColumnEnum("FechaProcedimiento", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, false)]
		FechaProcedimiento = 3,
		/// <summary>
		///  Column: IdTipoProcedimiento 
		/// </summary>
		[EnumTextValue("IdTipoProcedimiento")]
		[ColumnEnum("IdTipoProcedimiento", typeof(String), System.Data.DbType.String, false, false, false, 20)]
		IdTipoProcedimiento = 4,
		/// <summary>
		///  Column: IdResponsableProcedimiento 
		/// </summary>
		[EnumTextValue("IdResponsableProcedimiento")]
		[ColumnEnum("IdResponsableProcedimiento", typeof(String), System.Data.DbType.String, false, false, false, 20)]
		IdResponsableProcedimiento = 5,
		/// <summary>
		///  Column: DescripcionProcedimiento 
		/// </summary>
		[EnumTextValue("DescripcionProcedimiento")]
		[ColumnEnum("DescripcionProcedimiento", typeof(String), System.Data.DbType.String, false, false, true)]
		DescripcionProcedimiento = 6,
		/// <summary>
		///  Column: FechaVigencia 
		/// </summary>
		[EnumTextValue("FechaVigencia")]
		[ColumnEnum("FechaVigencia", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
		FechaVigencia = 7,
		/// <summary>
		///  Column: Evento 
		/// </summary>
		[EnumTextValue("Evento")]
		[ColumnEnum("Evento", typeof(String), System.Data.DbType.String, false, false, true, 200)]
		Evento = 8
	}

	/// <summary>
	/// Accepts any void method with (object, ProcedimientoClienteEventArgs).
	/// </summary>
	public delegate void ProcedimientoClienteEventHandler(object sender, ProcedimientoClienteEventArgs e);

	/// <summary>
	/// Has 27 entries numbered 1 to 27. Eight of them set the third flag: Programacion, FechaFin,
	/// IdParametroMantenimiento, IdRecurrencia, HoraInicio, ValorProgramacion, ListaDistribucion
	/// and ListaDistribucionAviso. HoraInicio is typed DateTime, the same as FechaInicio.
	/// IdProgramacion is Int32 with the first flag set, matching the IdProgramacion entries of
	/// ProgramacionComandoColumn and ProgramacionOTMColumn in type and DbType. Changing its type
	/// here without changing those two would leave the descriptions disagreeing.
	/// </summary>
	[Serializable]
	public enum ProgramacionColumn
	{
		/// <summary>
		///  Column: IdProgramacion 
		/// </summary>
		[EnumTextValue("IdProgramacion")]
		[ColumnEnum("IdProgramacion", typeof(Int32), System.Data.DbType.Int32, true, false, false)]
		IdProgramacion = 1,
		/// <summary>
		///  Column: Programacion 
		/// </summary>
		[EnumTextValue("Programacion")]
		[ColumnEnum("Programacion", typeof(String), System.Data.DbType.String, false, false, true, 150)]
		Programacion = 2,
		/// <summary>
		///  Column: TipoProgramacion 
		/// </summary>
		[EnumTextValue("TipoProgramacion")]
		[ColumnEnum("TipoProgramacion", typeof(Int32), System.Data.DbType.Int32, false, false, false)]
		TipoProgramacion = 3,
		/// <summary>
		///  Column: Intervalo 
		/// </summary>
		[EnumTextValue("Intervalo")]
		[ColumnEnum("Intervalo", typeof(Int32), System.Data.DbType.Int32, false, false, false)]
		Intervalo = 4,
		/// <summary>
		///  Column: DiasSemana 
		/// </summary>
		[EnumTextValue("DiasSemana")]
		[ColumnEnum("DiasSemana", typeof(Int32), System.Data.DbType.Int32, false, false, false)]
		DiasSemana = 5,
		/// <summary>
		///  Column: DiaMes 
		/// </summary>
		[EnumTextValue("DiaMes")]
		[ColumnEnum("DiaMes", typeof(Int32), System.Data.DbType.Int32, false, false, false)]
		DiaMes = 6,
		/// <summary>
		///  Column: Meses 
		/// </summary>
		[EnumTextValue("Meses")]
		[ColumnEnum("Meses", typeof(Int32), System.Data.DbType.Int32, false, false, false)]
		Meses = 7,
		/// <summary>
		///  Column: FechaInicio 
		/// </summary>
		[EnumTextValue("FechaInicio")]
		[ColumnEnum("FechaInicio", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, false)]
		FechaInicio = 8,
		/// <summary>
		///  Column: FechaFin 
		/// </summary>
		[EnumTextValue("FechaFin")]
		[ColumnEnum("FechaFin", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
		FechaFin = 9,
		/// <summary>
		///  Column: IdParametroMantenimiento 
		/// </summary>
		[EnumTextValue("IdParametroMantenimiento")]
		[ColumnEnum("IdParametroMantenimiento", typeof(Int32), System.Data.DbType.Int32, false, false, true)]
		IdParametroMantenimiento = 10,
		/// <summary>
		///  Column: Operador 
		/// </summary>
		[EnumTextValue("Operador")]
		[ColumnEnum("Operador", typeof(Int32), System.Data.DbType.Int32, false, false, false)]
		Operador = 11,
		/// <summary>
		///  Column: AvisoPrevio 
		/// </summary>
		[EnumTextValue("AvisoPrevio")]
		[ColumnEnum("AvisoPrevio", typeof(Boolean), System.Data.DbType.Boolean, false, false, false)]
		AvisoPrevio = 12,
		/// <summary>
		///  Column: DiasAvisoPrevio 
		/// </summary>
		[EnumTextValue("DiasAvisoPrevio")]
		[ColumnEnum("DiasAvisoPrevio", typeof(Int32), System.Data.DbType.Int32, false, false, false)]
		DiasAvisoPrevio = 13,
		/// <summary>
		///  Column: EstadoRecurrencia 
		/// </summary>
		[EnumTextValue("EstadoRecurrencia")]
		[ColumnEnum("EstadoRecurrencia", typeof(Int32), System.Data.DbType.Int32, false, false, false)]
		EstadoRecurrencia = 14,
		/// <summary>
		///  Column: MaxOcurrencias 
		/// </summary>
		[EnumTextValue("MaxOcurrencias")]
		[ColumnEnum("MaxOcurrencias", typeof(Int32), System.Data.DbType.Int32, false, false, false)]
		MaxOcurrencias = 15,
		/// <summary>
		///  Column: IdRecurrencia 
		/// </summary>
		[EnumTextValue("IdRecurrencia")]
		[ColumnEnum("IdRecurrencia", typeof(Int32), System.Data.DbType.Int32, false, false, true)]
		IdRecurrencia = 16,
		/// <summary>
		///  Column: Anclaje 
		/// </summary>
		[EnumTextValue("Anclaje")]
		[ColumnEnum("Anclaje", typeof(Boolean), System.Data.DbType.Boolean, false, false, false)]
		Anclaje = 17,
		/// <summary>
		///  Column: HoraInicio 
		/// </summary>
		[EnumTextValue("HoraInicio")]
		[ColumnEnum("HoraInicio", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
		HoraInicio = 18,
		/// <summary>
		///  Column: TipoFechaInicioTarea 
		/// </summary>
		[EnumTextValue("TipoFechaInicioTarea")]
		[ColumnEnum("TipoFechaInicioTarea", typeof(Int32), System.Data.DbType.Int32, false, false, false)]
		TipoFechaInicioTarea = 19,
		/// <summary>
		///  Column: Laborable 
		/// </summary>
		[EnumTextValue("Laborable")]
		[ColumnEnum("Laborable", typeof(Boolean), System.Data.DbType.Boolean, false, false, false)]
		Laborable = 20,
		/// <summary>
		///  Column: MargenValido 
		/// </summary>
		[EnumTextValue("MargenValido")]
		[ColumnEnum("MargenValido", typeof(Decimal), System.Data.DbType.Decimal, false, false, false)]
		MargenValido = 21,
		/// <summary>
		///  Column: IdUnidadBase 
		/// </summary>
		[EnumTextValue("IdUnidadBase")]
		[ColumnEnum("IdUnidadBase", typeof(String), System.Data.DbType.String, false, false, false, 10)]
		IdUnidadBase = 22,
		/// <summary>
		///  Column: ValorProgramacion 
		/// </summary>
		[EnumTextValue("ValorProgramacion")]
		[ColumnEnum("ValorProgramacion", typeof(String), System.Data.DbType.String, false, false, true, 4000)]
		ValorProgramacion = 23,
		/// <summary>
		///  Column: EmailPrevio 
		/// </summary>
		[EnumTextValue("EmailPrevio")]
		[ColumnEnum("EmailPrevio", typeof(Boolean), System.Data.DbType.Boolean, false, false, false)]
		EmailPrevio = 24,
		/// <summary>
		///  Column: EmailRetraso 
		/// </summary>
		[EnumTextValue("EmailRetraso")]
		[ColumnEnum("EmailRetraso", typeof(Boolean), System.Data.DbType.Boolean, false, false, false)]
		EmailRetraso = 25,
		/// <summary>
		///  Column: ListaDistribucion 
		/// </summary>
		[EnumTextValue("ListaDistribucion")]
		[ColumnEnum("ListaDistribucion", typeof(String), System.Data.DbType.String, false, false, true, 75)]
		ListaDistribucion = 26,
		/// <summary>
		///  Column: ListaDistribucionAviso 
		/// </summary>
		[EnumTextValue("ListaDistribucionAviso")]
		[ColumnEnum("ListaDistribucionAviso", typeof(String), System.Data.DbType.String, false, false, true, 75)]
		ListaDistribucionAviso = 27
	}

	/// <summary>
	/// Both entries set the first flag, pairing an Int64 IdComandoProgramado with an Int32
	/// IdProgramacion that matches ProgramacionColumn.IdProgramacion. IdProgramacion is 2 here but
	/// 1 in ProgramacionColumn, so a numeric cast between these enums maps IdProgramacion onto
	/// ProgramacionColumn.Programacion.
	/// </summary>
	[Serializable]
	public enum ProgramacionComandoColumn
	{
		/// <summary>
		///  Column: IdComandoProgramado 
		/// </summary>
		[EnumTextValue("IdComandoProgramado")]
		[ColumnEnum("IdComandoProgramado", typeof(Int64), System.Data.DbType.Int64, true, false, false)]
		IdComandoProgramado = 1,
		/// <summary>
		///  Column: IdProgramacion 
		/// </summary>
		[EnumTextValue("IdProgramacion")]
		[ColumnEnum("IdProgramacion", typeof(Int32), System.Data.DbType.Int32, true, false, false)]
		IdProgramacion = 2
	}

	/// <summary>
	/// Void handler shape taking an object sender and ProgramacionComandoEventArgs.
	/// </summary>
	public delegate void ProgramacionComandoEventHandler(object sender, ProgramacionComandoEventArgs e);
	/// <summary>
	/// Handler for ProgramacionEventArgs events, the delegate paired with ProgramacionColumn.
	/// </summary>
	public delegate void ProgramacionEventHandler(object sender, ProgramacionEventArgs e);

	/// <summary>
	/// Has the same shape as ProgramacionComandoColumn: an Int64 entry at 1 and IdProgramacion as
	/// Int32 at 2, with both entries setting the first flag. A numeric cast from
	/// ProgramacionComandoColumn.IdProgramacion yields ProgramacionOTMColumn.IdProgramacion only
	/// because both are numbered 2.
	/// </summary>
	[Serializable]
	public enum ProgramacionOTMColumn
	{
		/// <summary>
		///  Column: IdOTM 
		/// </summary>
		[EnumTextValue("IdOTM")]
		[ColumnEnum("IdOTM", typeof(Int64), System.Data.DbType.Int64, true, false, false)]
		IdOTM = 1,
		/// <summary>
		///  Column: IdProgramacion 
		/// </summary>
		[EnumTextValue("IdProgramacion")]
		[ColumnEnum("IdProgramacion", typeof(Int32), System.Data.DbType.Int32, true, false, false)]
		IdProgramacion = 2
	}

	/// <summary>
	/// Accepts any void method with (object, ProgramacionOTMEventArgs); the same method attached
	/// twice runs twice per raise.
	/// </summary>
	public delegate void ProgramacionOTMEventHandler(object sender, ProgramacionOTMEventArgs e);

	/// <summary>
	/// ValorPropiedad pairs typeof(String) with DbType.AnsiString, the non-Unicode string DbType,
	/// and is the only AnsiString entry in the namespace. Every other string entry uses
	/// DbType.String. EntityTracking is a String with a trailing 100 and the third flag clear, and
	/// Expresion is a String with a trailing 512 and the third flag set. IdPropiedad is Int64 with
	/// the first flag set.
	/// </summary>
	[Serializable]
	public enum PropiedadColumn
	{
		/// <summary>
		///  Column: IdPropiedad 
		/// </summary>
		[EnumTextValue("IdPropiedad")]
		[ColumnEnum("IdPropiedad", typeof(Int64), System.Data.DbType.Int64, true, false, false)]
		IdPropiedad = 1,
		/// <summary>
		///  Column: Propiedad 
		/// </summary>
		[EnumTextValue("Propiedad")]
		[ColumnEnum("Propiedad", typeof(String), System.Data.DbType.String, false, false, false, 150)]
		Propiedad = 2,
		/// <summary>
		///  Column: IdSysAxType 
		/// </summary>
		[EnumTextValue("IdSysAxType")]
		[ColumnEnum("IdSysAxType", typeof(Int32), System.Data.DbType.Int32, false, false, false)]
		IdSysAxType = 3,
		/// <summary>
		///  Column: ValorPropiedad 
		/// </summary>
		[EnumTextValue("ValorPropiedad")]
		[ColumnEnum("ValorPropiedad", typeof(String), System.Data.DbType.AnsiString, false, false, true, 4000)]
		ValorPropiedad = 4,
		/// <summary>
		///  Column: EntityTracking 
		/// </summary>
		[EnumTextValue("EntityTracking")]
		[ColumnEnum("EntityTracking", typeof(String), System.Data.DbType.String, false, false, false, 100)]
		EntityTracking = 5,
		/// <summary>
		///  Column: Expresion 
		/// </summary>
		[EnumTextValue("Expresion")]
		[ColumnEnum("Expresion", typeof(String), System.Data.DbType.String, false, false, true, 512)]
		Expresion = 6
	}

	/// <summary>
	/// Void handler shape taking an object sender and PropiedadEventArgs.
	/// </summary>
	public delegate void PropiedadEventHandler(object sender, PropiedadEventArgs e);

	/// <summary>
	/// Parallels PropiedadColumn in part. Propiedad is 2 in both enums with the same arguments, but
	/// IdSysAxType is 4 here and 3 there, so values must not be cast across the two. The key
	/// IdPropiedadLote is Int32, where IdPropiedad is Int64. ValorMaximo and ValorMinimo use
	/// DbType.String with a trailing 4000, where ValorPropiedad uses AnsiString. Both of them and
	/// DescripcionPropiedad set the third flag.
	/// </summary>
	[Serializable]
	public enum PropiedadLoteColumn
	{
		/// <summary>
		///  Column: IdPropiedadLote 
		/// </summary>
		[EnumTextValue("IdPropiedadLote")]
		[ColumnEnum("IdPropiedadLote", typeof(Int32), System.Data.DbType.Int32, true, false, false)]
		IdPropiedadLote = 1,
		/// <summary>
		///  Column: Propiedad 
		/// </summary>
		[EnumTextValue("Propiedad")]
		[ColumnEnum("Propiedad", typeof(String), System.Data.DbType.String, false, false, false, 150)]
		Propiedad = 2,
		/// <summary>
		///  Column: DescripcionPropiedad 
		/// </summary>
		[EnumTextValue("DescripcionPropiedad")]
		[ColumnEnum("DescripcionPropiedad", typeof(String), System.Data.DbType.String, false, false, true, 255)]
		DescripcionPropiedad = 3,
		/// <summary>
		///  Column: IdSysAxType 
		/// </summary>
		[EnumTextValue("IdSysAxType")]
		[ColumnEnum("IdSysAxType", typeof(Int32), System.Data.DbType.Int32, false, false, false)]
		IdSysAxType = 4,
		/// <summary>
		///  Column: ValorMaximo 
		/// </summary>
		[EnumTextValue("ValorMaximo")]
		[ColumnEnum("ValorMaximo", typeof(String), System.Data.DbType.String, false, false, true, 4000)]
		ValorMaximo = 5,
		/// <summary>
		///  Column: ValorMinimo 
		/// </summary>
		[EnumTextValue("ValorMinimo")]
		[ColumnEnum("ValorMinimo", typeof(String), System.Data.DbType.String, false, false, true, 4000)]
		ValorMinimo = 6
	}
}
