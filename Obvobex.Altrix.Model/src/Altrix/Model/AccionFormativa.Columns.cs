namespace Obvobex.Altrix.Model {
    using System;
    
    
    /// <summary>
    ///Represents the enum for Data_AccionFormativa
    ///</summary>
    [Serializable()]
    public enum AccionFormativaColumn {
        
        /// <summary>
        ///Represents the column IdAccionFormativa in the Data_AccionFormativa table.
        ///</summary>
        [EnumTextValue("IdAccionFormativa")]
        [ColumnEnum("IdAccionFormativa", typeof(int), System.Data.DbType.Int32, true, false, false)]
        IdAccionFormativa = 1,
        
        /// <summary>
        ///Represents the column Nombre in the Data_AccionFormativa table.
        ///</summary>
        [EnumTextValue("Nombre")]
        [ColumnEnum("Nombre", typeof(string), System.Data.DbType.String, false, false, true, 75)]
        Nombre = 2,
        
        /// <summary>
        ///Represents the column DescripcionAccionFormativa in the Data_AccionFormativa table.
        ///</summary>
        [EnumTextValue("DescripcionAccionFormativa")]
        [ColumnEnum("DescripcionAccionFormativa", typeof(string), System.Data.DbType.String, false, false, true, 2048)]
        DescripcionAccionFormativa = 3,
        
        /// <summary>
        ///Represents the column IdTipoFormacion in the Data_AccionFormativa table.
        ///</summary>
        [EnumTextValue("IdTipoFormacion")]
        [ColumnEnum("IdTipoFormacion", typeof(int), System.Data.DbType.Int32, false, false, true)]
        IdTipoFormacion = 4,
        
        /// <summary>
        ///Represents the column Duracion in the Data_AccionFormativa table.
        ///</summary>
        [EnumTextValue("Duracion")]
        [ColumnEnum("Duracion", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]
        Duracion = 5,
        
        /// <summary>
        ///Represents the column Bonificado in the Data_AccionFormativa table.
        ///</summary>
        [EnumTextValue("Bonificado")]
        [ColumnEnum("Bonificado", typeof(bool), System.Data.DbType.Boolean, false, false, false)]
        Bonificado = 6,
        
        /// <summary>
        ///Represents the column CosteAccionFormativa in the Data_AccionFormativa table.
        ///</summary>
        [EnumTextValue("CosteAccionFormativa")]
        [ColumnEnum("CosteAccionFormativa", typeof(decimal), System.Data.DbType.Currency, false, false, true)]
        CosteAccionFormativa = 7,
        
        /// <summary>
        ///Represents the column UnidadPeriodicidadAccionFormativa in the Data_AccionFormativa table.
        ///</summary>
        [EnumTextValue("UnidadPeriodicidadAccionFormativa")]
        [ColumnEnum("UnidadPeriodicidadAccionFormativa", typeof(long), System.Data.DbType.Int64, false, false, true)]
        UnidadPeriodicidadAccionFormativa = 8,
        
        /// <summary>
        ///Represents the column IdUnidadPeriodicidadAccionFormativa in the Data_AccionFormativa table.
        ///</summary>
        [EnumTextValue("IdUnidadPeriodicidadAccionFormativa")]
        [ColumnEnum("IdUnidadPeriodicidadAccionFormativa", typeof(string), System.Data.DbType.String, false, false, true, 10)]
        IdUnidadPeriodicidadAccionFormativa = 9,
        
        /// <summary>
        ///Represents the column ListaNotificar in the Data_AccionFormativa table.
        ///</summary>
        [EnumTextValue("ListaNotificar")]
        [ColumnEnum("ListaNotificar", typeof(string), System.Data.DbType.String, false, false, true, 1024)]
        ListaNotificar = 10,
    }
    
    /// <summary>
    ///Represents the delegate for event handler for the AccionFormativa object.
    ///</summary>
    public delegate void AccionFormativaEventHandler(object sender, AccionFormativaEventArgs e);
}
