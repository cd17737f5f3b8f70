using System;

namespace Obvobex.Altrix.Model {

    /// <summary>
    /// Lista y gestiona las columnas para la entidad <see cref="CentroTrabajo"/>.
    /// </summary>    
    [Serializable]
	public enum CentroTrabajoColumn {
		///<summary>
		///Representa el tipo de dato Int32 para el campo IdCentroTrabajo. 
		///</summary>
        [EnumTextValue("IdCentroTrabajo")]
        [ColumnEnum("IdCentroTrabajo", typeof(Int32), System.Data.DbType.Int32, true, false, false)]
		IdCentroTrabajo = 1,
		
		///<summary>
		///Representa el tipo de dato String para el campo IdTipoCentroTabajo. 
		///</summary>
        [EnumTextValue("IdTipoCentroTabajo")]
        [ColumnEnum("IdTipoCentroTabajo", typeof(String), System.Data.DbType.String, false, false, true, 15)]
		IdTipoCentroTabajo = 2,
		
		///<summary>
		///Representa el tipo de dato String para el campo CentroTrabajo. 
		///</summary>
        [EnumTextValue("CentroTrabajo")]
        [ColumnEnum("CentroTrabajo", typeof(String), System.Data.DbType.String, false, false, true, 150)]
		CentroTrabajo = 3
	} // enum
} // namespace
