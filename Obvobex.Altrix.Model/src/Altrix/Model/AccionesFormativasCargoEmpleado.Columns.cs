namespace Obvobex.Altrix.Model {
    using System;
    
    
    /// <summary>
    ///Represents the enum for Data_AccionFormativaCargoEmpleado
    ///</summary>
    [Serializable()]
    public enum AccionesFormativasCargoEmpleadoColumn {
        
        /// <summary>
        ///Represents the column IdSysAccionFormativaCargoEmpleado in the Data_AccionFormativaCargoEmpleado table.
        ///</summary>
        [EnumTextValue("IdSysAccionFormativaCargoEmpleado")]
        [ColumnEnum("IdSysAccionFormativaCargoEmpleado", typeof(int), System.Data.DbType.Int32, true, true, false)]
        IdSysAccionFormativaCargoEmpleado = 1,
        
        /// <summary>
        ///Represents the column IdLineaDesarrolloEmpleado in the Data_AccionFormativaCargoEmpleado table.
        ///</summary>
        [EnumTextValue("IdLineaDesarrolloEmpleado")]
        [ColumnEnum("IdLineaDesarrolloEmpleado", typeof(long), System.Data.DbType.Int64, false, false, true)]
        IdLineaDesarrolloEmpleado = 2,
        
        /// <summary>
        ///Represents the column IdAccionFormativa in the Data_AccionFormativaCargoEmpleado table.
        ///</summary>
        [EnumTextValue("IdAccionFormativa")]
        [ColumnEnum("IdAccionFormativa", typeof(int), System.Data.DbType.Int32, false, false, true)]
        IdAccionFormativa = 3,
        
        /// <summary>
        ///Represents the column IdFormacion in the Data_AccionFormativaCargoEmpleado table.
        ///</summary>
        [EnumTextValue("IdFormacion")]
        [ColumnEnum("IdFormacion", typeof(int), System.Data.DbType.Int32, false, false, true)]
        IdFormacion = 4,
        
        /// <summary>
        ///Represents the column FechaFormacion in the Data_AccionFormativaCargoEmpleado table.
        ///</summary>
        [EnumTextValue("FechaFormacion")]
        [ColumnEnum("FechaFormacion", typeof(DateTime), System.Data.DbType.DateTime, false, false, true)]
        FechaFormacion = 5,
    }
    
    /// <summary>
    ///Represents the delegate for event handler for the AccionesFormativasCargoEmpleado object.
    ///</summary>
    public delegate void AccionesFormativasCargoEmpleadoEventHandler(object sender, AccionesFormativasCargoEmpleadoEventArgs e);
}
