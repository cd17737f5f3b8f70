using System;

namespace Obvobex.Altrix.Model {

    /// <summary>
    /// Lista y gestiona las columnas para la entidad <see cref="AxTypeCategory"/>.
    /// </summary>    
    [Serializable]
	public enum AxTypeCategoryColumn {
		///<summary>
		///Representa el tipo de dato Int32 para el campo IdSysAxTypeCategory. 
		///</summary>
        [EnumTextValue("IdSysAxTypeCategory")]
        [ColumnEnum("IdSysAxTypeCategory", typeof(Int32), System.Data.DbType.Int32, true, false, false)]
		IdSysAxTypeCategory = 1,
		
		///<summary>
		///Representa el tipo de dato String para el campo TypeCategory. 
		///</summary>
        [EnumTextValue("TypeCategory")]
        [ColumnEnum("TypeCategory", typeof(String), System.Data.DbType.String, false, false, false, 150)]
		TypeCategory = 2
	} // enum
} // namespace
