namespace Obvobex.Altrix.Model {
    using System;
    
    
    /// <summary>
    ///Represents the enum for Data_ActivoNodo
    ///</summary>
    [Serializable()]
    public enum ActivoNodoColumn {
        
        /// <summary>
        ///Represents the column IdActivo in the Data_ActivoNodo table.
        ///</summary>
        [EnumTextValue("IdActivo")]
        [ColumnEnum("IdActivo", typeof(int), System.Data.DbType.Int32, true, false, false)]
        IdActivo = 1,
        
        /// <summary>
        ///Represents the column IdNode in the Data_ActivoNodo table.
        ///</summary>
        [EnumTextValue("IdNode")]
        [ColumnEnum("IdNode", typeof(int), System.Data.DbType.Int32, true, false, false)]
        IdNode = 2,
    }
    
    /// <summary>
    ///Represents the delegate for event handler for the ActivoNodo object.
    ///</summary>
    public delegate void ActivoNodoEventHandler(object sender, ActivoNodoEventArgs e);
}
