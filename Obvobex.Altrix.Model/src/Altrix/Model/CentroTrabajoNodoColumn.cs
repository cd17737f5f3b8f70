using System;

namespace Obvobex.Altrix.Model {

    /// <summary>
    /// Lista y gestiona las columnas para la entidad <see cref="CentroTrabajoNodo"/>.
    /// </summary>    
    [Serializable]
	public enum CentroTrabajoNodoColumn {
		///<summary>
		///Representa el tipo de dato Int32 para el campo IdCentroTrabajo. 
		///</summary>
        [EnumTextValue("IdCentroTrabajo")]
        [ColumnEnum("IdCentroTrabajo", typeof(Int32), System.Data.DbType.Int32, true, false, false)]
		IdCentroTrabajo = 1,
		
		///<summary>
		///Representa el tipo de dato Int32 para el campo IdNode. 
		///</summary>
        [EnumTextValue("IdNode")]
        [ColumnEnum("IdNode", typeof(Int32), System.Data.DbType.Int32, true, false, false)]
		IdNode = 2
	} // enum
} // namespace
