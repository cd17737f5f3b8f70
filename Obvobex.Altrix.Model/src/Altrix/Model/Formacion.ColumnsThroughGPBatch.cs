/*
 * Declares one enum per table or view whose members name its columns, plus event handler delegates
 * and one plain enum of date format choices. Each column member carries an EnumTextValue text and
 * a ColumnEnum description. That description holds the column name, the CLR type, an ADO.NET
 * DbType, three flags and, on most string columns, an extra number. Nothing here runs by itself:
 * the attributes are metadata that reflection can read back from a member. The explicit numeric
 * values let an int be cast straight to a column. In every column member the EnumTextValue text,
 * the ColumnEnum name and the member name are the same string.
 */
namespace Obvobex.Altrix.Model {

    /// <summary>
    /// Members run from 1 to 24 with no gaps. That makes default(FormacionColumn) equal to 0, which
    /// names no member, while a cast such as (FormacionColumn)3 yields IdAccionFormativa. Because
    /// every value is written out, moving a line does not renumber anything, and a new member needs
    /// a new number.
    /// </summary>
    [System.Serializable()]
    public enum FormacionColumn {
        /// <summary>
        /// Only this member has the first ColumnEnum flag set. The CLR type and DbType agree here
        /// as everywhere in the file: int goes with Int32, long with Int64, bool with Boolean, and
        /// DateTime with DateTime.
        /// </summary>
        [EnumTextValue("IdFormacion"),
        ColumnEnum("IdFormacion", typeof(int), System.Data.DbType.Int32, true, false, false)]
        IdFormacion = 1,
        /// <summary>
        /// The eighth argument (75 here) appears only on string members in this enum; int, long,
        /// decimal, DateTime and bool members use the seven-argument form.
        /// </summary>
        [EnumTextValue("Nombre"),
        ColumnEnum("Nombre", typeof(string), System.Data.DbType.String, false, false, true, 75)]
        Nombre = 2,
        [EnumTextValue("IdAccionFormativa"),
        ColumnEnum("IdAccionFormativa", typeof(int), System.Data.DbType.Int32, false, false, true)]
        IdAccionFormativa = 3,
        [EnumTextValue("FechaInicio"),
        ColumnEnum("FechaInicio", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
        FechaInicio = 4,
        [EnumTextValue("FechaFin"),
        ColumnEnum("FechaFin", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
        FechaFin = 5,
        /// <summary>
        /// This is the one long/Int64 identifier in this enum; the other numeric Id members are
        /// int/Int32.
        /// </summary>
        [EnumTextValue("IdEmpresaFormadora"),
        ColumnEnum("IdEmpresaFormadora", typeof(long), System.Data.DbType.Int64, false, false, true)]
        IdEmpresaFormadora = 6,
        /// <summary>
        /// This member, IdResponsableFormacion and IdResponsableEvaluacion are all strings carrying
        /// the same extra number, 20.
        /// </summary>
        [EnumTextValue("IdEmpleadoFormador"),
        ColumnEnum("IdEmpleadoFormador", typeof(string), System.Data.DbType.String, false, false, true, 20)]
        IdEmpleadoFormador = 7,
        [EnumTextValue("IdResponsableFormacion"),
        ColumnEnum("IdResponsableFormacion", typeof(string), System.Data.DbType.String, false, false, true, 20)]
        IdResponsableFormacion = 8,
        [EnumTextValue("IdResponsableEvaluacion"),
        ColumnEnum("IdResponsableEvaluacion", typeof(string), System.Data.DbType.String, false, false, true, 20)]
        IdResponsableEvaluacion = 9,
        [EnumTextValue("Observaciones"),
        ColumnEnum("Observaciones", typeof(string), System.Data.DbType.String, false, false, true, 2048)]
        Observaciones = 10,
        /// <summary>
        /// The third flag is false here, as on MotivoFormacion, ModalidadFormacion, Bonificado and
        /// CosteFormacion; every other non-identifier member of this enum has it true.
        /// </summary>
        [EnumTextValue("EstadoFormacion"),
        ColumnEnum("EstadoFormacion", typeof(int), System.Data.DbType.Int32, false, false, false)]
        EstadoFormacion = 11,
        /// <summary>
        /// Declared as decimal with DbType.Decimal, unlike CosteFormacion further down, which pairs
        /// decimal with Currency.
        /// </summary>
        [EnumTextValue("Duracion"),
        ColumnEnum("Duracion", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]
        Duracion = 12,
        [EnumTextValue("IdEvaluacionFormacion"),
        ColumnEnum("IdEvaluacionFormacion", typeof(int), System.Data.DbType.Int32, false, false, true)]
        IdEvaluacionFormacion = 13,
        [EnumTextValue("ObservacionesEvaluacion"),
        ColumnEnum("ObservacionesEvaluacion", typeof(string), System.Data.DbType.String, false, false, true, 512)]
        ObservacionesEvaluacion = 14,
        [EnumTextValue("MotivoFormacion"),
        ColumnEnum("MotivoFormacion", typeof(int), System.Data.DbType.Int32, false, false, false)]
        MotivoFormacion = 15,
        [EnumTextValue("IdTipoFormacion"),
        ColumnEnum("IdTipoFormacion", typeof(int), System.Data.DbType.Int32, false, false, true)]
        IdTipoFormacion = 16,
        [EnumTextValue("DescripcionFormacion"),
        ColumnEnum("DescripcionFormacion", typeof(string), System.Data.DbType.String, false, false, true, 2048)]
        DescripcionFormacion = 17,
        [EnumTextValue("FechaPlanificacion"),
        ColumnEnum("FechaPlanificacion", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
        FechaPlanificacion = 18,
        [EnumTextValue("ModalidadFormacion"),
        ColumnEnum("ModalidadFormacion", typeof(int), System.Data.DbType.Int32, false, false, false)]
        ModalidadFormacion = 19,
        [EnumTextValue("Bonificado"),
        ColumnEnum("Bonificado", typeof(bool), System.Data.DbType.Boolean, false, false, false)]
        Bonificado = 20,
        /// <summary>
        /// This is the only member in the file whose DbType is Currency; its CLR type is still
        /// decimal, so the DbType cannot be derived from the CLR type alone.
        /// </summary>
        [EnumTextValue("CosteFormacion"),
        ColumnEnum("CosteFormacion", typeof(decimal), System.Data.DbType.Currency, false, false, false)]
        CosteFormacion = 21,
        [EnumTextValue("ObjetivoFormacion"),
        ColumnEnum("ObjetivoFormacion", typeof(string), System.Data.DbType.String, false, false, true, 2048)]
        ObjetivoFormacion = 22,
        [EnumTextValue("ContenidoFormacion"),
        ColumnEnum("ContenidoFormacion", typeof(string), System.Data.DbType.String, false, false, true, 2048)]
        ContenidoFormacion = 23,
        /// <summary>
        /// This member is a separate column from ModalidadFormacion (19): both are int, but this
        /// one has the third flag true and that one false.
        /// </summary>
        [EnumTextValue("TipoModalidadFormacion"),
        ColumnEnum("TipoModalidadFormacion", typeof(int), System.Data.DbType.Int32, false, false, true)]
        TipoModalidadFormacion = 24,
    }

    /// <summary>
    /// Any void method taking (object, FormacionEventArgs) can be attached to an event of this
    /// type; the other delegates in this namespace follow the same two-parameter shape with their
    /// own args class.
    /// </summary>
    public delegate void FormacionEventHandler(
        object sender, FormacionEventArgs e
        );

    /// <summary>
    /// Values run from 1 to 5. The identifier is long here, whereas FormacionColumn uses int for
    /// IdFormacion.
    /// </summary>
    [System.Serializable()]
    public enum FormacionPuestoTrabajoColumn {
        [EnumTextValue("IdFormacionPuestoTrabajo"),
        ColumnEnum("IdFormacionPuestoTrabajo", typeof(long), System.Data.DbType.Int64, true, false, false)]
        IdFormacionPuestoTrabajo = 1,
        /// <summary>
        /// This member shares its name and int type with FormacionColumn.IdAccionFormativa, but its
        /// third flag is false where that one is true; the flags are per enum, not per name.
        /// </summary>
        [EnumTextValue("IdAccionFormativa"),
        ColumnEnum("IdAccionFormativa", typeof(int), System.Data.DbType.Int32, false, false, false)]
        IdAccionFormativa = 2,
        /// <summary>
        /// This string member carries 15 as its extra number.
        /// </summary>
        [EnumTextValue("IdPuestoTrabajo"),
        ColumnEnum("IdPuestoTrabajo", typeof(string), System.Data.DbType.String, false, false, false, 15)]
        IdPuestoTrabajo = 3,
        /// <summary>
        /// This member and IdUnidadPeriodicidadFormacionPuestoTrabajo differ only by the Id prefix,
        /// yet one is long/Int64 and the other is string with 10. Picking the wrong one changes the
        /// declared type.
        /// </summary>
        [EnumTextValue("UnidadPeriodicidadFormacionPuestoTrabajo"),
        ColumnEnum("UnidadPeriodicidadFormacionPuestoTrabajo", typeof(long), System.Data.DbType.Int64, false, false, false)]
        UnidadPeriodicidadFormacionPuestoTrabajo = 4,
        [EnumTextValue("IdUnidadPeriodicidadFormacionPuestoTrabajo"),
        ColumnEnum("IdUnidadPeriodicidadFormacionPuestoTrabajo", typeof(string), System.Data.DbType.String, false, false, false, 10)]
        IdUnidadPeriodicidadFormacionPuestoTrabajo = 5,
    }

    /// <summary>
    /// Same handler shape as FormacionEventHandler, typed to FormacionPuestoTrabajoEventArgs.
    /// </summary>
    public delegate void FormacionPuestoTrabajoEventHandler(
        object sender, FormacionPuestoTrabajoEventArgs e
        );

    /// <summary>
    /// This enum has no attributes, so nothing here gives its members a text or column description.
    /// Values run from 0 to 4, making NombreMesAño the default. A value such as
    /// (FormatoFechaEstadisticas)5 compiles but is not a named member, and Enum.IsDefined returns
    /// false for it.
    /// </summary>
    public enum FormatoFechaEstadisticas {
        NombreMesAño = 0,
        Año = 1,
        SemanadeAño = 2,
        AbrevMesAño = 3,
        DiaSlashMesSlashAño = 4,
    }

    /// <summary>
    /// Values run from 1 to 3. Nombre (75) and Observaciones (2048) declare the same types and
    /// extra numbers as their namesakes in FormacionColumn.
    /// </summary>
    [System.Serializable()]
    public enum FormatoTextoColumn {
        [EnumTextValue("IdFormatoTexto"),
        ColumnEnum("IdFormatoTexto", typeof(int), System.Data.DbType.Int32, true, false, false)]
        IdFormatoTexto = 1,
        [EnumTextValue("Nombre"),
        ColumnEnum("Nombre", typeof(string), System.Data.DbType.String, false, false, true, 75)]
        Nombre = 2,
        [EnumTextValue("Observaciones"),
        ColumnEnum("Observaciones", typeof(string), System.Data.DbType.String, false, false, true, 2048)]
        Observaciones = 3,
    }

    /// <summary>
    /// Handler shape for events carrying FormatoTextoEventArgs.
    /// </summary>
    public delegate void FormatoTextoEventHandler(
        object sender, FormatoTextoEventArgs e
        );

    /// <summary>
    /// The first flag is set on two members here, IdFormatoTexto (int) and IdParametroCC (string,
    /// 5). FormulaEmpresaColumn is the only other enum in the file with the flag on more than one
    /// member.
    /// </summary>
    [System.Serializable()]
    public enum FormatoTextoParametroColumn {
        [EnumTextValue("IdFormatoTexto"),
        ColumnEnum("IdFormatoTexto", typeof(int), System.Data.DbType.Int32, true, false, false)]
        IdFormatoTexto = 1,
        [EnumTextValue("IdParametroCC"),
        ColumnEnum("IdParametroCC", typeof(string), System.Data.DbType.String, true, false, false, 5)]
        IdParametroCC = 2,
        /// <summary>
        /// The third flag is false here, as on the two members above, so no member of this enum has
        /// it set.
        /// </summary>
        [EnumTextValue("FormatoTexto"),
        ColumnEnum("FormatoTexto", typeof(string), System.Data.DbType.String, false, false, false, 100)]
        FormatoTexto = 3,
    }

    /// <summary>
    /// Handler shape for events carrying FormatoTextoParametroEventArgs.
    /// </summary>
    public delegate void FormatoTextoParametroEventHandler(
        object sender, FormatoTextoParametroEventArgs e
        );

    /// <summary>
    /// Numbering starts at 0, so default(FormsViewColumn) is IdFormulario rather than an unnamed
    /// value, and none of its members has the first flag. Its six names all recur in
    /// FormulariosColumn, but with different numbers. For example, Version is 5 here and 12 there,
    /// so converting between the two enums by numeric value would pair the wrong columns.
    /// </summary>
    [System.Serializable()]
    public enum FormsViewColumn {
        /// <summary>
        /// Same string type and extra number (10) as FormulariosColumn.IdFormulario, but the first
        /// flag is false here and true there.
        /// </summary>
        [EnumTextValue("IdFormulario"),
        ColumnEnum("IdFormulario", typeof(string), System.Data.DbType.String, false, false, false, 10)]
        IdFormulario = 0,
        [EnumTextValue("Formulario"),
        ColumnEnum("Formulario", typeof(string), System.Data.DbType.String, false, false, true, 100)]
        Formulario = 1,
        [EnumTextValue("Compilado"),
        ColumnEnum("Compilado", typeof(bool), System.Data.DbType.Boolean, false, false, false)]
        Compilado = 2,
        [EnumTextValue("TypeName"),
        ColumnEnum("TypeName", typeof(string), System.Data.DbType.String, false, false, true, 200)]
        TypeName = 3,
        [EnumTextValue("Descripcion"),
        ColumnEnum("Descripcion", typeof(string), System.Data.DbType.String, false, false, true, 255)]
        Descripcion = 4,
        /// <summary>
        /// Declared as String with 15, matching FormulariosColumn.Version but not
        /// FormulaColumn.Version, which is AnsiString with 50.
        /// </summary>
        [EnumTextValue("Version"),
        ColumnEnum("Version", typeof(string), System.Data.DbType.String, false, false, true, 15)]
        Version = 5,
    }

    /// <summary>
    /// Values run from 1 to 21. Only IdSysFormula has the first flag, so the long IdSysFormula and
    /// the string IdFormula are separate columns.
    /// </summary>
    [System.Serializable()]
    public enum FormulaColumn {
        [EnumTextValue("IdSysFormula"),
        ColumnEnum("IdSysFormula", typeof(long), System.Data.DbType.Int64, true, false, false)]
        IdSysFormula = 1,
        [EnumTextValue("IdFormula"),
        ColumnEnum("IdFormula", typeof(string), System.Data.DbType.String, false, false, true, 20)]
        IdFormula = 2,
        /// <summary>
        /// Unlike IdFormula above, this string member has the third flag false.
        /// </summary>
        [EnumTextValue("IdArticulo"),
        ColumnEnum("IdArticulo", typeof(string), System.Data.DbType.String, false, false, false, 20)]
        IdArticulo = 3,
        [EnumTextValue("DescripcionFormula"),
        ColumnEnum("DescripcionFormula", typeof(string), System.Data.DbType.String, false, false, true, 255)]
        DescripcionFormula = 4,
        [EnumTextValue("FechaAlta"),
        ColumnEnum("FechaAlta", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, false)]
        FechaAlta = 5,
        [EnumTextValue("Bloqueado"),
        ColumnEnum("Bloqueado", typeof(bool), System.Data.DbType.Boolean, false, false, false)]
        Bloqueado = 6,
        [EnumTextValue("Observaciones"),
        ColumnEnum("Observaciones", typeof(string), System.Data.DbType.String, false, false, true, 1500)]
        Observaciones = 7,
        /// <summary>
        /// This member and the two Tiempo members below are decimal with the third flag false;
        /// UnidadesPorcentaje, also decimal, has it true.
        /// </summary>
        [EnumTextValue("Unidades"),
        ColumnEnum("Unidades", typeof(decimal), System.Data.DbType.Decimal, false, false, false)]
        Unidades = 8,
        [EnumTextValue("IdUnidadBase"),
        ColumnEnum("IdUnidadBase", typeof(string), System.Data.DbType.String, false, false, false, 10)]
        IdUnidadBase = 9,
        [EnumTextValue("TiempoPreparacion"),
        ColumnEnum("TiempoPreparacion", typeof(decimal), System.Data.DbType.Decimal, false, false, false)]
        TiempoPreparacion = 10,
        [EnumTextValue("TiempoOperacion"),
        ColumnEnum("TiempoOperacion", typeof(decimal), System.Data.DbType.Decimal, false, false, false)]
        TiempoOperacion = 11,
        [EnumTextValue("IdCheckList"),
        ColumnEnum("IdCheckList", typeof(long), System.Data.DbType.Int64, false, false, true)]
        IdCheckList = 12,
        /// <summary>
        /// This is one of only two AnsiString mappings in the file, the other being
        /// GPArticuloColumn.Variante. The CLR type is still string, so both String and AnsiString
        /// members read as string.
        /// </summary>
        [EnumTextValue("Version"),
        ColumnEnum("Version", typeof(string), System.Data.DbType.AnsiString, false, false, true, 50)]
        Version = 13,
        /// <summary>
        /// The same name appears in GPArticuloColumn, GPArticuloVarianteColumn and GPBatchColumn,
        /// always as long/Int64; only GPArticuloColumn sets the first flag on it.
        /// </summary>
        [EnumTextValue("IdSysArticulo"),
        ColumnEnum("IdSysArticulo", typeof(long), System.Data.DbType.Int64, false, false, false)]
        IdSysArticulo = 14,
        [EnumTextValue("PorDefecto"),
        ColumnEnum("PorDefecto", typeof(bool), System.Data.DbType.Boolean, false, false, false)]
        PorDefecto = 15,
        [EnumTextValue("OrdenPreferencia"),
        ColumnEnum("OrdenPreferencia", typeof(int), System.Data.DbType.Int32, false, false, true)]
        OrdenPreferencia = 16,
        [EnumTextValue("CategoriaFormula"),
        ColumnEnum("CategoriaFormula", typeof(int), System.Data.DbType.Int32, false, false, true)]
        CategoriaFormula = 17,
        [EnumTextValue("IdDepartamento"),
        ColumnEnum("IdDepartamento", typeof(string), System.Data.DbType.String, false, false, true, 20)]
        IdDepartamento = 18,
        [EnumTextValue("IdFamilia"),
        ColumnEnum("IdFamilia", typeof(string), System.Data.DbType.String, false, false, true, 20)]
        IdFamilia = 19,
        /// <summary>
        /// The third flag is true here but false on GPArticuloColumn.FechaModificacion, though both
        /// are DateTime.
        /// </summary>
        [EnumTextValue("FechaModificacion"),
        ColumnEnum("FechaModificacion", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
        FechaModificacion = 20,
        [EnumTextValue("UnidadesPorcentaje"),
        ColumnEnum("UnidadesPorcentaje", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]
        UnidadesPorcentaje = 21,
    }

    /// <summary>
    /// Both IdSysFormula (long) and IdCliente (string, 20) carry the first flag; IdFormula repeats
    /// FormulaColumn.IdFormula's type, extra number and flags.
    /// </summary>
    [System.Serializable()]
    public enum FormulaEmpresaColumn {
        [EnumTextValue("IdSysFormula"),
        ColumnEnum("IdSysFormula", typeof(long), System.Data.DbType.Int64, true, false, false)]
        IdSysFormula = 1,
        [EnumTextValue("IdCliente"),
        ColumnEnum("IdCliente", typeof(string), System.Data.DbType.String, true, false, false, 20)]
        IdCliente = 2,
        [EnumTextValue("IdFormula"),
        ColumnEnum("IdFormula", typeof(string), System.Data.DbType.String, false, false, true, 20)]
        IdFormula = 3,
    }

    /// <summary>
    /// Handler shape for events carrying FormulaEmpresaEventArgs.
    /// </summary>
    public delegate void FormulaEmpresaEventHandler(
        object sender, FormulaEmpresaEventArgs e
        );

    /// <summary>
    /// Handler shape for events carrying FormulaEventArgs.
    /// </summary>
    public delegate void FormulaEventHandler(
        object sender, FormulaEventArgs e
        );

    /// <summary>
    /// Values run from 1 to 15, and only IdFormulario has the first flag.
    /// </summary>
    [System.Serializable()]
    public enum FormulariosColumn {
        [EnumTextValue("IdFormulario"),
        ColumnEnum("IdFormulario", typeof(string), System.Data.DbType.String, true, false, false, 10)]
        IdFormulario = 1,
        [EnumTextValue("Formulario"),
        ColumnEnum("Formulario", typeof(string), System.Data.DbType.String, false, false, true, 100)]
        Formulario = 2,
        /// <summary>
        /// XmlData, CodeData and CodeDesignerData are the only string members in the file declared
        /// without the extra number.
        /// </summary>
        [EnumTextValue("XmlData"),
        ColumnEnum("XmlData", typeof(string), System.Data.DbType.String, false, false, true)]
        XmlData = 3,
        [EnumTextValue("CodeData"),
        ColumnEnum("CodeData", typeof(string), System.Data.DbType.String, false, false, true)]
        CodeData = 4,
        [EnumTextValue("Compilado"),
        ColumnEnum("Compilado", typeof(bool), System.Data.DbType.Boolean, false, false, false)]
        Compilado = 5,
        [EnumTextValue("TypeName"),
        ColumnEnum("TypeName", typeof(string), System.Data.DbType.String, false, false, true, 200)]
        TypeName = 6,
        [EnumTextValue("CodeDesignerData"),
        ColumnEnum("CodeDesignerData", typeof(string), System.Data.DbType.String, false, false, true)]
        CodeDesignerData = 7,
        [EnumTextValue("Entidad"),
        ColumnEnum("Entidad", typeof(string), System.Data.DbType.String, false, false, true, 50)]
        Entidad = 8,
        [EnumTextValue("Descripcion"),
        ColumnEnum("Descripcion", typeof(string), System.Data.DbType.String, false, false, true, 255)]
        Descripcion = 9,
        [EnumTextValue("TipoFormulario"),
        ColumnEnum("TipoFormulario", typeof(int), System.Data.DbType.Int32, false, false, false)]
        TipoFormulario = 10,
        [EnumTextValue("ClaseBase"),
        ColumnEnum("ClaseBase", typeof(string), System.Data.DbType.String, false, false, true, 100)]
        ClaseBase = 11,
        [EnumTextValue("Version"),
        ColumnEnum("Version", typeof(string), System.Data.DbType.String, false, false, true, 15)]
        Version = 12,
        /// <summary>
        /// This is a byte[] with DbType.Binary and the third flag true; IdSysStamp below has the
        /// same types but the third flag false.
        /// </summary>
        [EnumTextValue("Resx"),
        ColumnEnum("Resx", typeof(byte[]), System.Data.DbType.Binary, false, false, true)]
        Resx = 13,
        [EnumTextValue("EsPersonalizado"),
        ColumnEnum("EsPersonalizado", typeof(bool), System.Data.DbType.Boolean, false, false, false)]
        EsPersonalizado = 14,
        /// <summary>
        /// The last member, 15. Along with Resx, it is one of the two byte[] columns in the file,
        /// so reading it as string or casting it to a number does not match its declared type.
        /// </summary>
        [EnumTextValue("IdSysStamp"),
        ColumnEnum("IdSysStamp", typeof(byte[]), System.Data.DbType.Binary, false, false, false)]
        IdSysStamp = 15,
    }

    /// <summary>
    /// Handler shape for events carrying FormulariosEventArgs.
    /// </summary>
    public delegate void FormulariosEventHandler(
        object sender, FormulariosEventArgs e
        );

    /// <summary>
    /// Values run from 1 to 5. IdSysAlarm is the only member in the whole file with the second
    /// ColumnEnum flag set.
    /// </summary>
    [System.Serializable()]
    public enum GPAlarmColumn {
        [EnumTextValue("IdSysAlarm"),
        ColumnEnum("IdSysAlarm", typeof(long), System.Data.DbType.Int64, true, true, false)]
        IdSysAlarm = 1,
        [EnumTextValue("Alarm"),
        ColumnEnum("Alarm", typeof(string), System.Data.DbType.String, false, false, false, 100)]
        Alarm = 2,
        /// <summary>
        /// The third flag is false on Alarm and DateTimeAlarm but true on DateTimeResponse and
        /// AlarmResponse.
        /// </summary>
        [EnumTextValue("DateTimeAlarm"),
        ColumnEnum("DateTimeAlarm", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, false)]
        DateTimeAlarm = 3,
        [EnumTextValue("DateTimeResponse"),
        ColumnEnum("DateTimeResponse", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
        DateTimeResponse = 4,
        [EnumTextValue("AlarmResponse"),
        ColumnEnum("AlarmResponse", typeof(string), System.Data.DbType.String, false, false, true, 50)]
        AlarmResponse = 5,
    }

    /// <summary>
    /// Handler shape for events carrying GPAlarmEventArgs.
    /// </summary>
    public delegate void GPAlarmEventHandler(
        object sender, GPAlarmEventArgs e
        );

    /// <summary>
    /// This is the largest enum here, with values 1 to 43 and no gaps. Only IdSysArticulo has the
    /// first flag. Every bool member has the third flag false, and every decimal member
    /// (ColaDosificacion through PesoPorImpulso) has it true.
    /// </summary>
    [System.Serializable()]
    public enum GPArticuloColumn {
        [EnumTextValue("IdSysArticulo"),
        ColumnEnum("IdSysArticulo", typeof(long), System.Data.DbType.Int64, true, false, false)]
        IdSysArticulo = 1,
        [EnumTextValue("Codigo"),
        ColumnEnum("Codigo", typeof(string), System.Data.DbType.String, false, false, false, 20)]
        Codigo = 2,
        /// <summary>
        /// AnsiString with 50 here, while GPArticuloVarianteColumn.Variante is String with 15; the
        /// same name does not imply the same declaration.
        /// </summary>
        [EnumTextValue("Variante"),
        ColumnEnum("Variante", typeof(string), System.Data.DbType.AnsiString, false, false, true, 50)]
        Variante = 3,
        [EnumTextValue("Desactivado"),
        ColumnEnum("Desactivado", typeof(bool), System.Data.DbType.Boolean, false, false, false)]
        Desactivado = 4,
        [EnumTextValue("IdUnidadBase"),
        ColumnEnum("IdUnidadBase", typeof(string), System.Data.DbType.String, false, false, false, 10)]
        IdUnidadBase = 5,
        [EnumTextValue("ObservacionesArticulo"),
        ColumnEnum("ObservacionesArticulo", typeof(string), System.Data.DbType.String, false, false, true, 512)]
        ObservacionesArticulo = 6,
        [EnumTextValue("EnPiquera"),
        ColumnEnum("EnPiquera", typeof(bool), System.Data.DbType.Boolean, false, false, false)]
        EnPiquera = 7,
        [EnumTextValue("EnDosificacion"),
        ColumnEnum("EnDosificacion", typeof(bool), System.Data.DbType.Boolean, false, false, false)]
        EnDosificacion = 8,
        [EnumTextValue("EnMelazado"),
        ColumnEnum("EnMelazado", typeof(bool), System.Data.DbType.Boolean, false, false, false)]
        EnMelazado = 9,
        [EnumTextValue("EsGranulado"),
        ColumnEnum("EsGranulado", typeof(bool), System.Data.DbType.Boolean, false, false, false)]
        EsGranulado = 10,
        [EnumTextValue("EnPremolienda"),
        ColumnEnum("EnPremolienda", typeof(bool), System.Data.DbType.Boolean, false, false, false)]
        EnPremolienda = 11,
        [EnumTextValue("EnGranulacion"),
        ColumnEnum("EnGranulacion", typeof(bool), System.Data.DbType.Boolean, false, false, false)]
        EnGranulacion = 12,
        [EnumTextValue("EnEnsacado"),
        ColumnEnum("EnEnsacado", typeof(bool), System.Data.DbType.Boolean, false, false, false)]
        EnEnsacado = 13,
        [EnumTextValue("FechaModificacion"),
        ColumnEnum("FechaModificacion", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, false)]
        FechaModificacion = 14,
        /// <summary>
        /// Declared with 150 here but with 255 on GPArticuloVarianteColumn.DescripcionArticulo.
        /// </summary>
        [EnumTextValue("DescripcionArticulo"),
        ColumnEnum("DescripcionArticulo", typeof(string), System.Data.DbType.String, false, false, true, 150)]
        DescripcionArticulo = 15,
        [EnumTextValue("IdTipoArticulo"),
        ColumnEnum("IdTipoArticulo", typeof(int), System.Data.DbType.Int32, false, false, false)]
        IdTipoArticulo = 16,
        [EnumTextValue("IdTratamiento"),
        ColumnEnum("IdTratamiento", typeof(int), System.Data.DbType.Int32, false, false, true)]
        IdTratamiento = 17,
        [EnumTextValue("EsEnsacable"),
        ColumnEnum("EsEnsacable", typeof(bool), System.Data.DbType.Boolean, false, false, false)]
        EsEnsacable = 18,
        /// <summary>
        /// This member and IdSysArticuloReciclar are long with the third flag true, the same type
        /// as IdSysArticulo itself.
        /// </summary>
        [EnumTextValue("IdSysArticuloAEnsacar"),
        ColumnEnum("IdSysArticuloAEnsacar", typeof(long), System.Data.DbType.Int64, false, false, true)]
        IdSysArticuloAEnsacar = 19,
        [EnumTextValue("IdSysArticuloReciclar"),
        ColumnEnum("IdSysArticuloReciclar", typeof(long), System.Data.DbType.Int64, false, false, true)]
        IdSysArticuloReciclar = 20,
        [EnumTextValue("EsDosificable"),
        ColumnEnum("EsDosificable", typeof(bool), System.Data.DbType.Boolean, false, false, false)]
        EsDosificable = 21,
        [EnumTextValue("EsMelazable"),
        ColumnEnum("EsMelazable", typeof(bool), System.Data.DbType.Boolean, false, false, false)]
        EsMelazable = 22,
        [EnumTextValue("ColaDosificacion"),
        ColumnEnum("ColaDosificacion", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]
        ColaDosificacion = 23,
        [EnumTextValue("Margen"),
        ColumnEnum("Margen", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]
        Margen = 24,
        [EnumTextValue("Tolerancia"),
        ColumnEnum("Tolerancia", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]
        Tolerancia = 25,
        [EnumTextValue("Afinado"),
        ColumnEnum("Afinado", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]
        Afinado = 26,
        [EnumTextValue("PesoEspecifico"),
        ColumnEnum("PesoEspecifico", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]
        PesoEspecifico = 27,
        [EnumTextValue("PesoPorImpulso"),
        ColumnEnum("PesoPorImpulso", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]
        PesoPorImpulso = 28,
        [EnumTextValue("Medicado"),
        ColumnEnum("Medicado", typeof(bool), System.Data.DbType.Boolean, false, false, false)]
        Medicado = 29,
        [EnumTextValue("IncluirModelo"),
        ColumnEnum("IncluirModelo", typeof(bool), System.Data.DbType.Boolean, false, false, false)]
        IncluirModelo = 30,
        [EnumTextValue("EnMolienda"),
        ColumnEnum("EnMolienda", typeof(bool), System.Data.DbType.Boolean, false, false, false)]
        EnMolienda = 31,
        [EnumTextValue("EsGranulable"),
        ColumnEnum("EsGranulable", typeof(bool), System.Data.DbType.Boolean, false, false, false)]
        EsGranulable = 32,
        /// <summary>
        /// Long with the third flag true, matching GPBatchColumn.IdGPArticulo.
        /// </summary>
        [EnumTextValue("IdGPArticulo"),
        ColumnEnum("IdGPArticulo", typeof(long), System.Data.DbType.Int64, false, false, true)]
        IdGPArticulo = 33,
        [EnumTextValue("NombreAdministrativo"),
        ColumnEnum("NombreAdministrativo", typeof(string), System.Data.DbType.String, false, false, true, 50)]
        NombreAdministrativo = 34,
        [EnumTextValue("OGM"),
        ColumnEnum("OGM", typeof(bool), System.Data.DbType.Boolean, false, false, false)]
        OGM = 35,
        [EnumTextValue("IncluirEnEtiqueta"),
        ColumnEnum("IncluirEnEtiqueta", typeof(bool), System.Data.DbType.Boolean, false, false, false)]
        IncluirEnEtiqueta = 36,
        /// <summary>
        /// FicheroEtiqueta, FicheroEtiquetaSaco and FicheroEtiquetaMedicado are all strings with
        /// 255 and the third flag true.
        /// </summary>
        [EnumTextValue("FicheroEtiqueta"),
        ColumnEnum("FicheroEtiqueta", typeof(string), System.Data.DbType.String, false, false, true, 255)]
        FicheroEtiqueta = 37,
        [EnumTextValue("FicheroEtiquetaSaco"),
        ColumnEnum("FicheroEtiquetaSaco", typeof(string), System.Data.DbType.String, false, false, true, 255)]
        FicheroEtiquetaSaco = 38,
        [EnumTextValue("OrdenacionManual"),
        ColumnEnum("OrdenacionManual", typeof(bool), System.Data.DbType.Boolean, false, false, false)]
        OrdenacionManual = 39,
        [EnumTextValue("FicheroEtiquetaMedicado"),
        ColumnEnum("FicheroEtiquetaMedicado", typeof(string), System.Data.DbType.String, false, false, true, 255)]
        FicheroEtiquetaMedicado = 40,
        [EnumTextValue("Bloqueado"),
        ColumnEnum("Bloqueado", typeof(bool), System.Data.DbType.Boolean, false, false, false)]
        Bloqueado = 41,
        /// <summary>
        /// One of only two int members in this enum, alongside IdTipoArticulo and IdTratamiento;
        /// the three differ in the third flag, which is false on IdTipoArticulo.
        /// </summary>
        [EnumTextValue("TipoEnsaque"),
        ColumnEnum("TipoEnsaque", typeof(int), System.Data.DbType.Int32, false, false, true)]
        TipoEnsaque = 42,
        [EnumTextValue("ContieneExcipiente"),
        ColumnEnum("ContieneExcipiente", typeof(bool), System.Data.DbType.Boolean, false, false, false)]
        ContieneExcipiente = 43,
    }

    /// <summary>
    /// Handler shape for events carrying GPArticuloEventArgs.
    /// </summary>
    public delegate void GPArticuloEventHandler(
        object sender, GPArticuloEventArgs e
        );

    /// <summary>
    /// Numbering starts at 0, so IdSysArticulo is the default value, and no member here has the
    /// first flag.
    /// </summary>
    [System.Serializable()]
    public enum GPArticuloVarianteColumn {
        [EnumTextValue("IdSysArticulo"),
        ColumnEnum("IdSysArticulo", typeof(long), System.Data.DbType.Int64, false, false, false)]
        IdSysArticulo = 0,
        /// <summary>
        /// The third flag is true here but false on GPBatchColumn.IdSysFormula and
        /// FormulaColumn.IdSysFormula.
        /// </summary>
        [EnumTextValue("IdSysFormula"),
        ColumnEnum("IdSysFormula", typeof(long), System.Data.DbType.Int64, false, false, true)]
        IdSysFormula = 1,
        [EnumTextValue("Codigo"),
        ColumnEnum("Codigo", typeof(string), System.Data.DbType.String, false, false, false, 20)]
        Codigo = 2,
        [EnumTextValue("Variante"),
        ColumnEnum("Variante", typeof(string), System.Data.DbType.String, false, false, true, 15)]
        Variante = 3,
        [EnumTextValue("DescripcionArticulo"),
        ColumnEnum("DescripcionArticulo", typeof(string), System.Data.DbType.String, false, false, true, 255)]
        DescripcionArticulo = 4,
        [EnumTextValue("IdTipoArticulo"),
        ColumnEnum("IdTipoArticulo", typeof(int), System.Data.DbType.Int32, false, false, false)]
        IdTipoArticulo = 5,
        /// <summary>
        /// Desactivado has the third flag true here but false in GPArticuloColumn;
        /// ArticuloDesactivado is false and FormulaDesactivado true, so the three bool members do
        /// not share one setting.
        /// </summary>
        [EnumTextValue("Desactivado"),
        ColumnEnum("Desactivado", typeof(bool), System.Data.DbType.Boolean, false, false, true)]
        Desactivado = 6,
        [EnumTextValue("ArticuloDesactivado"),
        ColumnEnum("ArticuloDesactivado", typeof(bool), System.Data.DbType.Boolean, false, false, false)]
        ArticuloDesactivado = 7,
        [EnumTextValue("FormulaDesactivado"),
        ColumnEnum("FormulaDesactivado", typeof(bool), System.Data.DbType.Boolean, false, false, true)]
        FormulaDesactivado = 8,
        [EnumTextValue("Tipo"),
        ColumnEnum("Tipo", typeof(string), System.Data.DbType.String, false, false, true, 75)]
        Tipo = 9,
    }

    /// <summary>
    /// Values run from 1 to 15, and only IdBatch has the first flag. IdBatch is int, while every
    /// other Id member of this enum is long.
    /// </summary>
    [System.Serializable()]
    public enum GPBatchColumn {
        [EnumTextValue("IdBatch"),
        ColumnEnum("IdBatch", typeof(int), System.Data.DbType.Int32, true, false, false)]
        IdBatch = 1,
        [EnumTextValue("IdSysArticulo"),
        ColumnEnum("IdSysArticulo", typeof(long), System.Data.DbType.Int64, false, false, false)]
        IdSysArticulo = 2,
        [EnumTextValue("FechaInicio"),
        ColumnEnum("FechaInicio", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, false)]
        FechaInicio = 3,
        /// <summary>
        /// FechaFin has the third flag true while FechaInicio has it false; the same split holds
        /// between Unidades (true) and UnidadesProg (false).
        /// </summary>
        [EnumTextValue("FechaFin"),
        ColumnEnum("FechaFin", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
        FechaFin = 4,
        [EnumTextValue("Unidades"),
        ColumnEnum("Unidades", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]
        Unidades = 5,
        [EnumTextValue("UnidadesProg"),
        ColumnEnum("UnidadesProg", typeof(decimal), System.Data.DbType.Decimal, false, false, false)]
        UnidadesProg = 6,
        /// <summary>
        /// This is int/Int32, unlike the long IdSys members that precede and follow it.
        /// </summary>
        [EnumTextValue("IdSysSiloDestino"),
        ColumnEnum("IdSysSiloDestino", typeof(int), System.Data.DbType.Int32, false, false, true)]
        IdSysSiloDestino = 7,
        [EnumTextValue("Medicado"),
        ColumnEnum("Medicado", typeof(bool), System.Data.DbType.Boolean, false, false, false)]
        Medicado = 8,
        [EnumTextValue("Manual"),
        ColumnEnum("Manual", typeof(bool), System.Data.DbType.Boolean, false, false, false)]
        Manual = 9,
        /// <summary>
        /// IdParteOF, IdOF and IdSysFormula have the third flag false, while IdGPArticulo, IdOP and
        /// IdGranulacion have it true.
        /// </summary>
        [EnumTextValue("IdParteOF"),
        ColumnEnum("IdParteOF", typeof(long), System.Data.DbType.Int64, false, false, false)]
        IdParteOF = 10,
        [EnumTextValue("IdOF"),
        ColumnEnum("IdOF", typeof(long), System.Data.DbType.Int64, false, false, false)]
        IdOF = 11,
        [EnumTextValue("IdGPArticulo"),
        ColumnEnum("IdGPArticulo", typeof(long), System.Data.DbType.Int64, false, false, true)]
        IdGPArticulo = 12,
        [EnumTextValue("IdSysFormula"),
        ColumnEnum("IdSysFormula", typeof(long), System.Data.DbType.Int64, false, false, false)]
        IdSysFormula = 13,
        [EnumTextValue("IdOP"),
        ColumnEnum("IdOP", typeof(long), System.Data.DbType.Int64, false, false, true)]
        IdOP = 14,
        [EnumTextValue("IdGranulacion"),
        ColumnEnum("IdGranulacion", typeof(long), System.Data.DbType.Int64, false, false, true)]
        IdGranulacion = 15,
    }

}
