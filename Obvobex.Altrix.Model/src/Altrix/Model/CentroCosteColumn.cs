using System;

namespace Obvobex.Altrix.Model {

    /// <summary>
    /// Lista y gestiona las columnas para la entidad <see cref="CentroCoste"/>.
    /// </summary>    
    [Serializable]
	public enum CentroCosteColumn {
		///<summary>
		///Representa el tipo de dato Int32 para el campo IdCentroCoste. 
		///</summary>
        [EnumTextValue("IdCentroCoste")]
        [ColumnEnum("IdCentroCoste", typeof(Int32), System.Data.DbType.Int32, true, false, false)]
		IdCentroCoste = 1,
		
		///<summary>
		///Representa el tipo de dato String para el campo Nombre. 
		///</summary>
        [EnumTextValue("Nombre")]
        [ColumnEnum("Nombre", typeof(String), System.Data.DbType.String, false, false, false, 75)]
		Nombre = 2,
		
		///<summary>
		///Representa el tipo de dato String para el campo Observaciones. 
		///</summary>
        [EnumTextValue("Observaciones")]
        [ColumnEnum("Observaciones", typeof(String), System.Data.DbType.String, false, false, true, 2048)]
		Observaciones = 3
	} // enum
} // namespace
