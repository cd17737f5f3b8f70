namespace Obvobex.Altrix.Model {
    using System;
    
    
    /// <summary>
    ///Represents the enum for Data_Activo
    ///</summary>
    [Serializable()]
    public enum ActivoColumn {
        
        /// <summary>
        ///Represents the column IdActivo in the Data_Activo table.
        ///</summary>
        [EnumTextValue("IdActivo")]
        [ColumnEnum("IdActivo", typeof(int), System.Data.DbType.Int32, true, false, false)]
        IdActivo = 1,
        
        /// <summary>
        ///Represents the column IdActivoModelo in the Data_Activo table.
        ///</summary>
        [EnumTextValue("IdActivoModelo")]
        [ColumnEnum("IdActivoModelo", typeof(int), System.Data.DbType.Int32, false, false, true)]
        IdActivoModelo = 2,
        
        /// <summary>
        ///Represents the column Activo in the Data_Activo table.
        ///</summary>
        [EnumTextValue("Activo")]
        [ColumnEnum("Activo", typeof(string), System.Data.DbType.String, false, false, true, 150)]
        Activo = 3,
        
        /// <summary>
        ///Represents the column DescripcionActivo in the Data_Activo table.
        ///</summary>
        [EnumTextValue("DescripcionActivo")]
        [ColumnEnum("DescripcionActivo", typeof(string), System.Data.DbType.String, false, false, true, 255)]
        DescripcionActivo = 4,
        
        /// <summary>
        ///Represents the column IdTipoActivo in the Data_Activo table.
        ///</summary>
        [EnumTextValue("IdTipoActivo")]
        [ColumnEnum("IdTipoActivo", typeof(int), System.Data.DbType.Int32, false, false, false)]
        IdTipoActivo = 5,
        
        /// <summary>
        ///Represents the column Marca in the Data_Activo table.
        ///</summary>
        [EnumTextValue("Marca")]
        [ColumnEnum("Marca", typeof(string), System.Data.DbType.String, false, false, true, 50)]
        Marca = 6,
        
        /// <summary>
        ///Represents the column Modelo in the Data_Activo table.
        ///</summary>
        [EnumTextValue("Modelo")]
        [ColumnEnum("Modelo", typeof(string), System.Data.DbType.String, false, false, true, 50)]
        Modelo = 7,
        
        /// <summary>
        ///Represents the column Referencia in the Data_Activo table.
        ///</summary>
        [EnumTextValue("Referencia")]
        [ColumnEnum("Referencia", typeof(string), System.Data.DbType.String, false, false, true, 30)]
        Referencia = 8,
        
        /// <summary>
        ///Represents the column FechaAlta in the Data_Activo table.
        ///</summary>
        [EnumTextValue("FechaAlta")]
        [ColumnEnum("FechaAlta", typeof(DateTime), System.Data.DbType.DateTime, false, false, false)]
        FechaAlta = 9,
        
        /// <summary>
        ///Represents the column FechaBaja in the Data_Activo table.
        ///</summary>
        [EnumTextValue("FechaBaja")]
        [ColumnEnum("FechaBaja", typeof(DateTime), System.Data.DbType.DateTime, false, false, true)]
        FechaBaja = 10,
        
        /// <summary>
        ///Represents the column EsModelo in the Data_Activo table.
        ///</summary>
        [EnumTextValue("EsModelo")]
        [ColumnEnum("EsModelo", typeof(bool), System.Data.DbType.Boolean, false, false, false)]
        EsModelo = 11,
        
        /// <summary>
        ///Represents the column IdSysObject in the Data_Activo table.
        ///</summary>
        [EnumTextValue("IdSysObject")]
        [ColumnEnum("IdSysObject", typeof(long), System.Data.DbType.Int64, false, false, false)]
        IdSysObject = 12,
        
        /// <summary>
        ///Represents the column CosteAmortizacion in the Data_Activo table.
        ///</summary>
        [EnumTextValue("CosteAmortizacion")]
        [ColumnEnum("CosteAmortizacion", typeof(decimal), System.Data.DbType.Currency, false, false, false)]
        CosteAmortizacion = 13,
        
        /// <summary>
        ///Represents the column FechaAmortizacion in the Data_Activo table.
        ///</summary>
        [EnumTextValue("FechaAmortizacion")]
        [ColumnEnum("FechaAmortizacion", typeof(DateTime), System.Data.DbType.DateTime, false, false, true)]
        FechaAmortizacion = 14,
        
        /// <summary>
        ///Represents the column PeriodoGarantia in the Data_Activo table.
        ///</summary>
        [EnumTextValue("PeriodoGarantia")]
        [ColumnEnum("PeriodoGarantia", typeof(int), System.Data.DbType.Int32, false, false, false)]
        PeriodoGarantia = 15,
        
        /// <summary>
        ///Represents the column FechaFinGarantia in the Data_Activo table.
        ///</summary>
        [EnumTextValue("FechaFinGarantia")]
        [ColumnEnum("FechaFinGarantia", typeof(DateTime), System.Data.DbType.DateTime, false, false, true)]
        FechaFinGarantia = 16,
        
        /// <summary>
        ///Represents the column DescripcionGarantia in the Data_Activo table.
        ///</summary>
        [EnumTextValue("DescripcionGarantia")]
        [ColumnEnum("DescripcionGarantia", typeof(string), System.Data.DbType.String, false, false, true, 255)]
        DescripcionGarantia = 17,
        
        /// <summary>
        ///Represents the column IdArticulo in the Data_Activo table.
        ///</summary>
        [EnumTextValue("IdArticulo")]
        [ColumnEnum("IdArticulo", typeof(string), System.Data.DbType.String, false, false, true, 20)]
        IdArticulo = 18,
        
        /// <summary>
        ///Represents the column NodePath in the Data_Activo table.
        ///</summary>
        [EnumTextValue("NodePath")]
        [ColumnEnum("NodePath", typeof(string), System.Data.DbType.String, false, false, true, 255)]
        NodePath = 19,
        
        /// <summary>
        ///Represents the column NodeDepth in the Data_Activo table.
        ///</summary>
        [EnumTextValue("NodeDepth")]
        [ColumnEnum("NodeDepth", typeof(int), System.Data.DbType.Int32, false, false, false)]
        NodeDepth = 20,
        
        /// <summary>
        ///Represents the column NodosConectado in the Data_Activo table.
        ///</summary>
        [EnumTextValue("NodosConectado")]
        [ColumnEnum("NodosConectado", typeof(string), System.Data.DbType.String, false, false, true, 255)]
        NodosConectado = 21,
        
        /// <summary>
        ///Represents the column FechaInicioMantenimiento in the Data_Activo table.
        ///</summary>
        [EnumTextValue("FechaInicioMantenimiento")]
        [ColumnEnum("FechaInicioMantenimiento", typeof(DateTime), System.Data.DbType.DateTime, false, false, true)]
        FechaInicioMantenimiento = 22,
        
        /// <summary>
        ///Represents the column FechaFinMantenimiento in the Data_Activo table.
        ///</summary>
        [EnumTextValue("FechaFinMantenimiento")]
        [ColumnEnum("FechaFinMantenimiento", typeof(DateTime), System.Data.DbType.DateTime, false, false, true)]
        FechaFinMantenimiento = 23,
        
        /// <summary>
        ///Represents the column CuentaMantenimiento in the Data_Activo table.
        ///</summary>
        [EnumTextValue("CuentaMantenimiento")]
        [ColumnEnum("CuentaMantenimiento", typeof(long), System.Data.DbType.Int64, false, false, true)]
        CuentaMantenimiento = 24,
        
        /// <summary>
        ///Represents the column SituacionActivo in the Data_Activo table.
        ///</summary>
        [EnumTextValue("SituacionActivo")]
        [ColumnEnum("SituacionActivo", typeof(int), System.Data.DbType.Int32, false, false, false)]
        SituacionActivo = 25,
        
        /// <summary>
        ///Represents the column Orden in the Data_Activo table.
        ///</summary>
        [EnumTextValue("Orden")]
        [ColumnEnum("Orden", typeof(int), System.Data.DbType.Int32, false, false, false)]
        Orden = 26,
        
        /// <summary>
        ///Represents the column IdSysAlmacen in the Data_Activo table.
        ///</summary>
        [EnumTextValue("IdSysAlmacen")]
        [ColumnEnum("IdSysAlmacen", typeof(int), System.Data.DbType.Int32, false, false, true)]
        IdSysAlmacen = 27,
        
        /// <summary>
        ///Represents the column Bloqueado in the Data_Activo table.
        ///</summary>
        [EnumTextValue("Bloqueado")]
        [ColumnEnum("Bloqueado", typeof(bool), System.Data.DbType.Boolean, false, false, true)]
        Bloqueado = 28,
    }
    
    /// <summary>
    ///Represents the delegate for event handler for the Activo object.
    ///</summary>
    public delegate void ActivoEventHandler(object sender, ActivoEventArgs e);
}
