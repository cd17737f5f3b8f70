/*
 * Declares, for several tables, a column enum whose members each carry an EnumTextValue equal to
 * the member's own name and a ColumnEnum attribute. That attribute repeats the name and gives a
 * CLR type, the matching DbType and three flags. String columns, and only they, add a trailing
 * integer. Most column enums are followed by a delegate of the (sender, e) event shape for the
 * same table. Every column enum numbers its members from 1, so default(T), which is 0, names no
 * column. Plain enums for data types, date range views and functions, document targets and
 * required-element levels sit alongside them.
 */
namespace Obvobex.Altrix.Model
{
  using System;
  using System.Data;

  /// <summary>
  /// IdSysCuentaContableGenerica is the only member here with the first two flags both set.
  /// CuentaContable is an Int64, like that member, not a string. IdSysDelegacion has the same int
  /// type as DelegacionesColumn.IdSysDelegacion.
  /// </summary>
  [Serializable]
  public enum CuentasContablesGenericasColumn
  {
    /// <summary>
    /// Values are explicit, so reordering members keeps each number. A new member needs an unused
    /// number, because a repeated one makes two names alias the same value, as in
    /// ElementoObligatorio.
    /// </summary>
    [EnumTextValue("IdSysCuentaContableGenerica")]
    [ColumnEnum("IdSysCuentaContableGenerica", typeof(System.Int64), System.Data.DbType.Int64, true, true, false)]
    IdSysCuentaContableGenerica = 1,
    [EnumTextValue("IdSysDelegacion")]
    [ColumnEnum("IdSysDelegacion", typeof(int), System.Data.DbType.Int32, false, false, false)]
    IdSysDelegacion = 2,
    [EnumTextValue("IdTipoCuentaContable")]
    [ColumnEnum("IdTipoCuentaContable", typeof(int), System.Data.DbType.Int32, false, false, false)]
    IdTipoCuentaContable = 3,
    [EnumTextValue("CuentaContable")]
    [ColumnEnum("CuentaContable", typeof(System.Int64), System.Data.DbType.Int64, false, false, false)]
    CuentaContable = 4,
  }

  /// <summary>
  /// Event delegate of the usual (sender, e) shape: a handler receives the raising object and a
  /// CuentasContablesGenericasEventArgs instance; the other delegates below follow the same shape
  /// for their own tables.
  /// </summary>
  public delegate void CuentasContablesGenericasEventHandler(object sender, CuentasContablesGenericasEventArgs e);

  /// <summary>
  /// No values are given, so text = 0 is the default and the rest follow declaration order up to
  /// timestamp = 7. Inserting a member in the middle shifts every later value. ToString returns
  /// these lower-case names, and a case-sensitive Enum.Parse needs them as written, for example
  /// "datetime" and not "DateTime".
  /// </summary>
  public enum DataTypeEnumType
  {
    text,
    numeric,
    datetime,
    boolean,
    binary,
    currency,
    image,
    timestamp,
  }

  /// <summary>
  /// Implicit values run from Day = 0 to Quarter = 3, so an unset field reads as Day; the members
  /// go from the shortest span to the longest.
  /// </summary>
  public enum DateRangeViewEnum
  {
    Day,
    Week,
    Month,
    Quarter,
  }

  /// <summary>
  /// Sum = 0 and Count = 1, so an unset value means Sum.
  /// </summary>
  public enum DateRangeViewFunction
  {
    Sum,
    Count,
  }

  /// <summary>
  /// IdSysDelegacion is an int with the first two flags set. IdDelegacion is a separate string
  /// column with trailing integer 30. NombreDelegacion is the only member here with the third flag
  /// set.
  /// </summary>
  [Serializable]
  public enum DelegacionesColumn
  {
    [EnumTextValue("IdSysDelegacion")]
    [ColumnEnum("IdSysDelegacion", typeof(int), System.Data.DbType.Int32, true, true, false)]
    IdSysDelegacion = 1,
    [EnumTextValue("IdDelegacion")]
    [ColumnEnum("IdDelegacion", typeof(string), System.Data.DbType.String, false, false, false, 30)]
    IdDelegacion = 2,
    [EnumTextValue("NombreDelegacion")]
    [ColumnEnum("NombreDelegacion", typeof(string), System.Data.DbType.String, false, false, true, 50)]
    NombreDelegacion = 3,
  }

  public delegate void DelegacionesEventHandler(object sender, DelegacionesEventArgs e);

  /// <summary>
  /// The member with the first flag set is the string IdDepartamento (20), and its second flag is
  /// clear, unlike the int members with both flags set in CuentasContablesGenericasColumn and
  /// DelegacionesColumn. IdResponsableDepartamento shares the string type and 20 with
  /// IdDepartamento and with EmpleadoNodoColumn.IdEmpleado.
  /// </summary>
  [Serializable]
  public enum DepartamentosColumn
  {
    [EnumTextValue("IdDepartamento")]
    [ColumnEnum("IdDepartamento", typeof(string), System.Data.DbType.String, true, false, false, 20)]
    IdDepartamento = 1,
    [EnumTextValue("Departamento")]
    [ColumnEnum("Departamento", typeof(string), System.Data.DbType.String, false, false, true, 150)]
    Departamento = 2,
    [EnumTextValue("IdResponsableDepartamento")]
    [ColumnEnum("IdResponsableDepartamento", typeof(string), System.Data.DbType.String, false, false, true, 20)]
    IdResponsableDepartamento = 3,
  }

  public delegate void DepartamentosEventHandler(object sender, DepartamentosEventArgs e);

  /// <summary>
  /// IdGPArticulo is the only member with the third flag set. IdSysArticulo is an Int64 here as in
  /// DetallePackColumn, and ConcentracionEnMedicado is the one decimal column.
  /// </summary>
  [Serializable]
  public enum DetalleMedicadosColumn
  {
    [EnumTextValue("IdLineaMedicado")]
    [ColumnEnum("IdLineaMedicado", typeof(System.Int64), System.Data.DbType.Int64, true, false, false)]
    IdLineaMedicado = 1,
    [EnumTextValue("IdSysArticulo")]
    [ColumnEnum("IdSysArticulo", typeof(System.Int64), System.Data.DbType.Int64, false, false, false)]
    IdSysArticulo = 2,
    [EnumTextValue("IdPrincipioActivo")]
    [ColumnEnum("IdPrincipioActivo", typeof(int), System.Data.DbType.Int32, false, false, false)]
    IdPrincipioActivo = 3,
    [EnumTextValue("ConcentracionEnMedicado")]
    [ColumnEnum("ConcentracionEnMedicado", typeof(decimal), System.Data.DbType.Decimal, false, false, false)]
    ConcentracionEnMedicado = 4,
    [EnumTextValue("IdGPArticulo")]
    [ColumnEnum("IdGPArticulo", typeof(System.Int64), System.Data.DbType.Int64, false, false, true)]
    IdGPArticulo = 5,
  }

  public delegate void DetalleMedicadosEventHandler(object sender, DetalleMedicadosEventArgs e);

  /// <summary>
  /// Shares IdSysArticulo (Int64) and IdGPArticulo (Int64, third flag set) with
  /// DetalleMedicadosColumn. IdGPArticulo is 5 in both, but IdSysArticulo is 2 there and 3 here, so
  /// same-named members cannot be matched by number across enums.
  /// </summary>
  [Serializable]
  public enum DetallePackColumn
  {
    [EnumTextValue("IdDetallePack")]
    [ColumnEnum("IdDetallePack", typeof(System.Int64), System.Data.DbType.Int64, true, false, false)]
    IdDetallePack = 1,
    [EnumTextValue("IdPack")]
    [ColumnEnum("IdPack", typeof(int), System.Data.DbType.Int32, false, false, false)]
    IdPack = 2,
    [EnumTextValue("IdSysArticulo")]
    [ColumnEnum("IdSysArticulo", typeof(System.Int64), System.Data.DbType.Int64, false, false, false)]
    IdSysArticulo = 3,
    [EnumTextValue("Unidades")]
    [ColumnEnum("Unidades", typeof(decimal), System.Data.DbType.Decimal, false, false, false)]
    Unidades = 4,
    [EnumTextValue("IdGPArticulo")]
    [ColumnEnum("IdGPArticulo", typeof(System.Int64), System.Data.DbType.Int64, false, false, true)]
    IdGPArticulo = 5,
    [EnumTextValue("TipoTratamientoPack")]
    [ColumnEnum("TipoTratamientoPack", typeof(int), System.Data.DbType.Int32, false, false, true)]
    TipoTratamientoPack = 6,
  }

  public delegate void DetallePackEventHandler(object sender, DetallePackEventArgs e);

  /// <summary>
  /// IdDocumento here is a string with trailing integer 30, while DocumentoColumn.IdDocumento is an
  /// int, so the two same-named columns do not share a type. FechaAlta and the creator columns are
  /// the ones with the third flag clear, apart from IdEmpleadoCreador.
  /// </summary>
  [Serializable]
  public enum DiscusionColumn
  {
    [EnumTextValue("IdDiscusion")]
    [ColumnEnum("IdDiscusion", typeof(System.Int64), System.Data.DbType.Int64, true, false, false)]
    IdDiscusion = 1,
    [EnumTextValue("FechaAlta")]
    [ColumnEnum("FechaAlta", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, false)]
    FechaAlta = 2,
    [EnumTextValue("Discusion")]
    [ColumnEnum("Discusion", typeof(string), System.Data.DbType.String, false, false, false, 75)]
    Discusion = 3,
    [EnumTextValue("DescripcionDiscusion")]
    [ColumnEnum("DescripcionDiscusion", typeof(string), System.Data.DbType.String, false, false, true, 255)]
    DescripcionDiscusion = 4,
    [EnumTextValue("IdTabla")]
    [ColumnEnum("IdTabla", typeof(int), System.Data.DbType.Int32, false, false, false)]
    IdTabla = 5,
    [EnumTextValue("IdDocumento")]
    [ColumnEnum("IdDocumento", typeof(string), System.Data.DbType.String, false, false, false, 30)]
    IdDocumento = 6,
    [EnumTextValue("IdUsuarioCreador")]
    [ColumnEnum("IdUsuarioCreador", typeof(string), System.Data.DbType.String, false, false, false, 50)]
    IdUsuarioCreador = 7,
    [EnumTextValue("IdEmpleadoCreador")]
    [ColumnEnum("IdEmpleadoCreador", typeof(string), System.Data.DbType.String, false, false, true, 20)]
    IdEmpleadoCreador = 8,
  }

  public delegate void DiscusionEventHandler(object sender, DiscusionEventArgs e);

  /// <summary>
  /// IdDocumento is the only member with its first two flags set, and every other member has the
  /// third flag set. Contenido pairs byte[] with DbType.Binary and, like every non-string column
  /// here, takes no trailing integer.
  /// </summary>
  [Serializable]
  public enum DocumentoColumn
  {
    [EnumTextValue("IdDocumento")]
    [ColumnEnum("IdDocumento", typeof(int), System.Data.DbType.Int32, true, true, false)]
    IdDocumento = 1,
    [EnumTextValue("FechaRegistro")]
    [ColumnEnum("FechaRegistro", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
    FechaRegistro = 2,
    [EnumTextValue("Nombre")]
    [ColumnEnum("Nombre", typeof(string), System.Data.DbType.String, false, false, true, 255)]
    Nombre = 3,
    [EnumTextValue("MimeType")]
    [ColumnEnum("MimeType", typeof(string), System.Data.DbType.String, false, false, true, 255)]
    MimeType = 4,
    [EnumTextValue("IdUsuario")]
    [ColumnEnum("IdUsuario", typeof(string), System.Data.DbType.String, false, false, true, 50)]
    IdUsuario = 5,
    [EnumTextValue("Contenido")]
    [ColumnEnum("Contenido", typeof(byte[]), System.Data.DbType.Binary, false, false, true)]
    Contenido = 6,
    [EnumTextValue("IdIncidencia")]
    [ColumnEnum("IdIncidencia", typeof(System.Int64), System.Data.DbType.Int64, false, false, true)]
    IdIncidencia = 7,
    [EnumTextValue("IdSeguimientoTarea")]
    [ColumnEnum("IdSeguimientoTarea", typeof(int), System.Data.DbType.Int32, false, false, true)]
    IdSeguimientoTarea = 8,
  }

  public delegate void DocumentoEventHandler(object sender, DocumentoEventArgs e);

  /// <summary>
  /// The member with the first flag set is the string IdOfficeDoc (15), not a number. OfficeDocType
  /// has the smallest trailing integer among these strings, 4, and sits next to the int
  /// IdTipoOfficeDoc.
  /// </summary>
  [Serializable]
  public enum DocumentoOfficeColumn
  {
    [EnumTextValue("IdOfficeDoc")]
    [ColumnEnum("IdOfficeDoc", typeof(string), System.Data.DbType.String, true, false, false, 15)]
    IdOfficeDoc = 1,
    [EnumTextValue("Nombre")]
    [ColumnEnum("Nombre", typeof(string), System.Data.DbType.String, false, false, true, 75)]
    Nombre = 2,
    [EnumTextValue("Descripcion")]
    [ColumnEnum("Descripcion", typeof(string), System.Data.DbType.String, false, false, true, 255)]
    Descripcion = 3,
    [EnumTextValue("IdConsulta")]
    [ColumnEnum("IdConsulta", typeof(int), System.Data.DbType.Int32, false, false, true)]
    IdConsulta = 4,
    [EnumTextValue("IdTipoOfficeDoc")]
    [ColumnEnum("IdTipoOfficeDoc", typeof(int), System.Data.DbType.Int32, false, false, false)]
    IdTipoOfficeDoc = 5,
    [EnumTextValue("OfficeDocType")]
    [ColumnEnum("OfficeDocType", typeof(string), System.Data.DbType.String, false, false, false, 4)]
    OfficeDocType = 6,
    [EnumTextValue("FechaDocumento")]
    [ColumnEnum("FechaDocumento", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, false)]
    FechaDocumento = 7,
    [EnumTextValue("IdAutor")]
    [ColumnEnum("IdAutor", typeof(string), System.Data.DbType.String, false, false, true, 50)]
    IdAutor = 8,
    [EnumTextValue("IdRevisor")]
    [ColumnEnum("IdRevisor", typeof(string), System.Data.DbType.String, false, false, true, 50)]
    IdRevisor = 9,
  }

  /// <summary>
  /// IdOfficeDoc repeats DocumentoOfficeColumn.IdOfficeDoc as a string with 15, but its first flag
  /// is clear; here that flag sits on IdSysOfficeDocEmpresa. IdSysEmpresa is an Int64, matching
  /// DomiciliosColumn.IdSysEmpresa.
  /// </summary>
  [Serializable]
  public enum DocumentoOfficeEmpresaColumn
  {
    [EnumTextValue("IdSysOfficeDocEmpresa")]
    [ColumnEnum("IdSysOfficeDocEmpresa", typeof(System.Int64), System.Data.DbType.Int64, true, false, false)]
    IdSysOfficeDocEmpresa = 1,
    [EnumTextValue("IdSysEmpresa")]
    [ColumnEnum("IdSysEmpresa", typeof(System.Int64), System.Data.DbType.Int64, false, false, false)]
    IdSysEmpresa = 2,
    [EnumTextValue("IdOfficeDoc")]
    [ColumnEnum("IdOfficeDoc", typeof(string), System.Data.DbType.String, false, false, false, 15)]
    IdOfficeDoc = 3,
    [EnumTextValue("IdArticulo")]
    [ColumnEnum("IdArticulo", typeof(string), System.Data.DbType.String, false, false, true, 20)]
    IdArticulo = 4,
    [EnumTextValue("IdFamilia")]
    [ColumnEnum("IdFamilia", typeof(string), System.Data.DbType.String, false, false, true, 20)]
    IdFamilia = 5,
  }

  public delegate void DocumentoOfficeEmpresaEventHandler(object sender, DocumentoOfficeEmpresaEventArgs e);

  public delegate void DocumentoOfficeEventHandler(object sender, DocumentoOfficeEventArgs e);

  /// <summary>
  /// Cliente = 0 is the default and Representante = 1.
  /// </summary>
  public enum DocumentoPara
  {
    Cliente,
    Representante,
  }

  /// <summary>
  /// The member with the first flag set, IdDomicilio, is numbered 11, not 1. It and Aprobado (bool,
  /// 12) are the only members with the third flag clear, so the flagged column cannot be found by
  /// taking the lowest number.
  /// </summary>
  [Serializable]
  public enum DomiciliosColumn
  {
    [EnumTextValue("Direccion")]
    [ColumnEnum("Direccion", typeof(string), System.Data.DbType.String, false, false, true, 200)]
    Direccion = 1,
    [EnumTextValue("CodigoPostal")]
    [ColumnEnum("CodigoPostal", typeof(string), System.Data.DbType.String, false, false, true, 10)]
    CodigoPostal = 2,
    [EnumTextValue("Municipio")]
    [ColumnEnum("Municipio", typeof(string), System.Data.DbType.String, false, false, true, 75)]
    Municipio = 3,
    [EnumTextValue("Provincia")]
    [ColumnEnum("Provincia", typeof(string), System.Data.DbType.String, false, false, true, 75)]
    Provincia = 4,
    [EnumTextValue("IdPais")]
    [ColumnEnum("IdPais", typeof(string), System.Data.DbType.String, false, false, true, 3)]
    IdPais = 5,
    [EnumTextValue("NombreDomicilio")]
    [ColumnEnum("NombreDomicilio", typeof(string), System.Data.DbType.String, false, false, true, 150)]
    NombreDomicilio = 6,
    [EnumTextValue("Telefono")]
    [ColumnEnum("Telefono", typeof(string), System.Data.DbType.String, false, false, true, 15)]
    Telefono = 7,
    [EnumTextValue("FAX")]
    [ColumnEnum("FAX", typeof(string), System.Data.DbType.String, false, false, true, 15)]
    FAX = 8,
    [EnumTextValue("Observaciones")]
    [ColumnEnum("Observaciones", typeof(string), System.Data.DbType.String, false, false, true, 512)]
    Observaciones = 9,
    [EnumTextValue("IdSysEmpresa")]
    [ColumnEnum("IdSysEmpresa", typeof(System.Int64), System.Data.DbType.Int64, false, false, true)]
    IdSysEmpresa = 10,
    [EnumTextValue("IdDomicilio")]
    [ColumnEnum("IdDomicilio", typeof(int), System.Data.DbType.Int32, true, false, false)]
    IdDomicilio = 11,
    [EnumTextValue("Aprobado")]
    [ColumnEnum("Aprobado", typeof(bool), System.Data.DbType.Boolean, false, false, false)]
    Aprobado = 12,
  }

  public delegate void DomiciliosEventHandler(object sender, DomiciliosEventArgs e);

  /// <summary>
  /// The two IdUnidadReferencia columns share the string type and trailing integer 10 and have the
  /// third flag set. DominioUnidad and Nombre both have it clear.
  /// </summary>
  [Serializable]
  public enum DominioUnidadColumn
  {
    [EnumTextValue("IdDominioUnidad")]
    [ColumnEnum("IdDominioUnidad", typeof(int), System.Data.DbType.Int32, true, false, false)]
    IdDominioUnidad = 1,
    [EnumTextValue("DominioUnidad")]
    [ColumnEnum("DominioUnidad", typeof(string), System.Data.DbType.String, false, false, false, 75)]
    DominioUnidad = 2,
    [EnumTextValue("IdUnidadReferenciaBase")]
    [ColumnEnum("IdUnidadReferenciaBase", typeof(string), System.Data.DbType.String, false, false, true, 10)]
    IdUnidadReferenciaBase = 3,
    [EnumTextValue("IdUnidadReferenciaPrecio")]
    [ColumnEnum("IdUnidadReferenciaPrecio", typeof(string), System.Data.DbType.String, false, false, true, 10)]
    IdUnidadReferenciaPrecio = 4,
    [EnumTextValue("Nombre")]
    [ColumnEnum("Nombre", typeof(string), System.Data.DbType.String, false, false, false, 75)]
    Nombre = 5,
  }

  public delegate void DominioUnidadEventHandler(object sender, DominioUnidadEventArgs e);

  /// <summary>
  /// The only enum in this file with the first flag set on two members, IdDosificador and IdNode.
  /// IdNode is an int here, as in EmpleadoNodoColumn.
  /// </summary>
  [Serializable]
  public enum DosificadorNodoColumn
  {
    [EnumTextValue("IdDosificador")]
    [ColumnEnum("IdDosificador", typeof(int), System.Data.DbType.Int32, true, false, false)]
    IdDosificador = 1,
    [EnumTextValue("IdNode")]
    [ColumnEnum("IdNode", typeof(int), System.Data.DbType.Int32, true, false, false)]
    IdNode = 2,
  }

  public delegate void DosificadorNodoEventHandler(object sender, DosificadorNodoEventArgs e);

  /// <summary>
  /// IdEPICargo, the Int64 member with the first flag set, is numbered last (6). IdEPI keeps the
  /// int type used in EPIColumn and EPIPuestoTrabajoColumn, and Observaciones has trailing integer
  /// 2048 as in EPIColumn.
  /// </summary>
  [Serializable]
  public enum EPICargoColumn
  {
    [EnumTextValue("IdCargo")]
    [ColumnEnum("IdCargo", typeof(string), System.Data.DbType.String, false, false, false, 15)]
    IdCargo = 1,
    [EnumTextValue("IdEPI")]
    [ColumnEnum("IdEPI", typeof(int), System.Data.DbType.Int32, false, false, false)]
    IdEPI = 2,
    [EnumTextValue("EsObligatorio")]
    [ColumnEnum("EsObligatorio", typeof(bool), System.Data.DbType.Boolean, false, false, false)]
    EsObligatorio = 3,
    [EnumTextValue("FrecuenciaRenovacion")]
    [ColumnEnum("FrecuenciaRenovacion", typeof(string), System.Data.DbType.String, false, false, true, 255)]
    FrecuenciaRenovacion = 4,
    [EnumTextValue("Observaciones")]
    [ColumnEnum("Observaciones", typeof(string), System.Data.DbType.String, false, false, true, 2048)]
    Observaciones = 5,
    [EnumTextValue("IdEPICargo")]
    [ColumnEnum("IdEPICargo", typeof(System.Int64), System.Data.DbType.Int64, true, false, false)]
    IdEPICargo = 6,
  }

  public delegate void EPICargoEventHandler(object sender, EPICargoEventArgs e);

  /// <summary>
  /// Bloqueado and CategoriaEpi have the third flag set, unlike EPICargoColumn.EsObligatorio, a
  /// bool with that flag clear.
  /// </summary>
  [Serializable]
  public enum EPIColumn
  {
    [EnumTextValue("IdEPI")]
    [ColumnEnum("IdEPI", typeof(int), System.Data.DbType.Int32, true, false, false)]
    IdEPI = 1,
    [EnumTextValue("Nombre")]
    [ColumnEnum("Nombre", typeof(string), System.Data.DbType.String, false, false, true, 75)]
    Nombre = 2,
    [EnumTextValue("Observaciones")]
    [ColumnEnum("Observaciones", typeof(string), System.Data.DbType.String, false, false, true, 2048)]
    Observaciones = 3,
    [EnumTextValue("Bloqueado")]
    [ColumnEnum("Bloqueado", typeof(bool), System.Data.DbType.Boolean, false, false, true)]
    Bloqueado = 4,
    [EnumTextValue("CategoriaEpi")]
    [ColumnEnum("CategoriaEpi", typeof(int), System.Data.DbType.Int32, false, false, true)]
    CategoriaEpi = 5,
  }

  public delegate void EPIEventHandler(object sender, EPIEventArgs e);

  /// <summary>
  /// IdPuestoTrabajo is a string with 15, the same type and integer as EPICargoColumn.IdCargo.
  /// </summary>
  [Serializable]
  public enum EPIPuestoTrabajoColumn
  {
    [EnumTextValue("IdEPIPuestoTrabajo")]
    [ColumnEnum("IdEPIPuestoTrabajo", typeof(System.Int64), System.Data.DbType.Int64, true, false, false)]
    IdEPIPuestoTrabajo = 1,
    [EnumTextValue("IdEPI")]
    [ColumnEnum("IdEPI", typeof(int), System.Data.DbType.Int32, false, false, false)]
    IdEPI = 2,
    [EnumTextValue("IdPuestoTrabajo")]
    [ColumnEnum("IdPuestoTrabajo", typeof(string), System.Data.DbType.String, false, false, false, 15)]
    IdPuestoTrabajo = 3,
  }

  public delegate void EPIPuestoTrabajoEventHandler(object sender, EPIPuestoTrabajoEventArgs e);

  /// <summary>
  /// The int EjercicioFiscal is both member 1 and the one with the first flag set. The two DateTime
  /// columns and EstadoEjercicioFiscal have all three flags clear.
  /// </summary>
  [Serializable]
  public enum EjercicioFiscalColumn
  {
    [EnumTextValue("EjercicioFiscal")]
    [ColumnEnum("EjercicioFiscal", typeof(int), System.Data.DbType.Int32, true, false, false)]
    EjercicioFiscal = 1,
    [EnumTextValue("FechaInicioEjercicio")]
    [ColumnEnum("FechaInicioEjercicio", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, false)]
    FechaInicioEjercicio = 2,
    [EnumTextValue("FechaFinEjercicio")]
    [ColumnEnum("FechaFinEjercicio", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, false)]
    FechaFinEjercicio = 3,
    [EnumTextValue("EstadoEjercicioFiscal")]
    [ColumnEnum("EstadoEjercicioFiscal", typeof(int), System.Data.DbType.Int32, false, false, false)]
    EstadoEjercicioFiscal = 4,
  }

  public delegate void EjercicioFiscalEventHandler(object sender, EjercicioFiscalEventArgs e);

  /// <summary>
  /// Implicit values are Opcional = 0, Obligatorioalcrear = 1 and Obligatorioparacerrar = 2.
  /// Obligatorio takes 2 as well, so the two names compare equal, and Enum.ToString on that value
  /// may return either name.
  /// </summary>
  public enum ElementoObligatorio
  {
    Opcional,
    Obligatorioalcrear,
    Obligatorioparacerrar,
    // Required for closing (the check that uses it runs on closing).
    Obligatorio = Obligatorioparacerrar,
  }

  /// <summary>
  /// Pairs a string employee id (20) with an int node id. IdEmpleadoNodo is an int with the first
  /// two flags set, whereas DosificadorNodoColumn sets the first flag on both linked columns and
  /// has no member with both flags set.
  /// </summary>
  [Serializable]
  public enum EmpleadoNodoColumn
  {
    [EnumTextValue("IdEmpleadoNodo")]
    [ColumnEnum("IdEmpleadoNodo", typeof(int), System.Data.DbType.Int32, true, true, false)]
    IdEmpleadoNodo = 1,
    [EnumTextValue("IdEmpleado")]
    [ColumnEnum("IdEmpleado", typeof(string), System.Data.DbType.String, false, false, false, 20)]
    IdEmpleado = 2,
    [EnumTextValue("IdNode")]
    [ColumnEnum("IdNode", typeof(int), System.Data.DbType.Int32, false, false, false)]
    IdNode = 3,
  }

  public delegate void EmpleadoNodoEventHandler(object sender, EmpleadoNodoEventArgs e);
}
