using System;

namespace Obvobex.Altrix.Model {

    /// <summary>
    /// Lista y gestiona las columnas para la entidad <see cref="Campos"/>.
    /// </summary>    
    [Serializable]
	public enum CamposColumn {
		///<summary>
		///Representa el tipo de dato String para el campo Campo. 
		///</summary>
        [EnumTextValue("Campo")]
        [ColumnEnum("Campo", typeof(String), System.Data.DbType.String, true, false, false, 100)]
		Campo = 1,
		
		///<summary>
		///Representa el tipo de dato Int64 para el campo IdSysRelObject. 
		///</summary>
        [EnumTextValue("IdSysRelObject")]
        [ColumnEnum("IdSysRelObject", typeof(Int64), System.Data.DbType.Int64, true, false, false)]
		IdSysRelObject = 2,
		
		///<summary>
		///Representa el tipo de dato String para el campo ValorCampo. 
		///</summary>
        [EnumTextValue("ValorCampo")]
        [ColumnEnum("ValorCampo", typeof(String), System.Data.DbType.String, false, false, true, 255)]
		ValorCampo = 3,
		
		///<summary>
		///Representa el tipo de dato Int32 para el campo IdCampo. 
		///</summary>
        [EnumTextValue("IdCampo")]
        [ColumnEnum("IdCampo", typeof(Int32), System.Data.DbType.Int32, false, false, true)]
		IdCampo = 4
	} // enum
} // namespace
