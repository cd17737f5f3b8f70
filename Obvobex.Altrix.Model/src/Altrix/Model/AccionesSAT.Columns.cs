namespace Obvobex.Altrix.Model {
    using System;
    
    
    /// <summary>
    ///Represents the enum for Data_AccionSAT
    ///</summary>
    [Serializable()]
    public enum AccionesSATColumn {
        
        /// <summary>
        ///Represents the column IdSAT in the Data_AccionSAT table.
        ///</summary>
        [EnumTextValue("IdSAT")]
        [ColumnEnum("IdSAT", typeof(int), System.Data.DbType.Int32, true, false, false)]
        IdSAT = 1,
        
        /// <summary>
        ///Represents the column IdAccionSAT in the Data_AccionSAT table.
        ///</summary>
        [EnumTextValue("IdAccionSAT")]
        [ColumnEnum("IdAccionSAT", typeof(int), System.Data.DbType.Int32, true, true, false)]
        IdAccionSAT = 2,
        
        /// <summary>
        ///Represents the column AtendidoPor in the Data_AccionSAT table.
        ///</summary>
        [EnumTextValue("AtendidoPor")]
        [ColumnEnum("AtendidoPor", typeof(string), System.Data.DbType.String, false, false, true, 50)]
        AtendidoPor = 3,
        
        /// <summary>
        ///Represents the column FechaAccion in the Data_AccionSAT table.
        ///</summary>
        [EnumTextValue("FechaAccion")]
        [ColumnEnum("FechaAccion", typeof(DateTime), System.Data.DbType.DateTime, false, false, false)]
        FechaAccion = 4,
        
        /// <summary>
        ///Represents the column DescripcionAccionSAT in the Data_AccionSAT table.
        ///</summary>
        [EnumTextValue("DescripcionAccionSAT")]
        [ColumnEnum("DescripcionAccionSAT", typeof(string), System.Data.DbType.String, false, false, true)]
        DescripcionAccionSAT = 5,
        
        /// <summary>
        ///Represents the column TiempoDedicado in the Data_AccionSAT table.
        ///</summary>
        [EnumTextValue("TiempoDedicado")]
        [ColumnEnum("TiempoDedicado", typeof(decimal), System.Data.DbType.Decimal, false, false, false)]
        TiempoDedicado = 6,
    }
    
    /// <summary>
    ///Represents the delegate for event handler for the AccionSAT object.
    ///</summary>
    public delegate void AccionesSATEventHandler(object sender, AccionesSATEventArgs e);
}
