using System;

namespace Obvobex.Altrix.Model {

    /// <summary>
    /// Lista y gestiona las columnas para la entidad <see cref="AxType"/>.
    /// </summary>    
    [Serializable]
	public enum AxTypeColumn {
		///<summary>
		///Representa el tipo de dato Int32 para el campo IdSysAxType. 
		///</summary>
        [EnumTextValue("IdSysAxType")]
        [ColumnEnum("IdSysAxType", typeof(Int32), System.Data.DbType.Int32, true, false, false)]
		IdSysAxType = 1,
		
		///<summary>
		///Representa el tipo de dato String para el campo TypeName. 
		///</summary>
        [EnumTextValue("TypeName")]
        [ColumnEnum("TypeName", typeof(String), System.Data.DbType.String, false, false, false, 200)]
		TypeName = 2,
		
		///<summary>
		///Representa el tipo de dato String para el campo TypeDescription. 
		///</summary>
        [EnumTextValue("TypeDescription")]
        [ColumnEnum("TypeDescription", typeof(System.String), System.Data.DbType.String, false, false, true)]
		TypeDescription = 3,
		
		///<summary>
		///Representa el tipo de dato Boolean para el campo IdSysInternal. 
		///</summary>
        [EnumTextValue("IdSysInternal")]
        [ColumnEnum("IdSysInternal", typeof(Boolean), System.Data.DbType.Boolean, false, false, false)]
		IdSysInternal = 4,
		
		///<summary>
		///Representa el tipo de dato Int32 para el campo IdSysAxTypeCategory. 
		///</summary>
        [EnumTextValue("IdSysAxTypeCategory")]
        [ColumnEnum("IdSysAxTypeCategory", typeof(Int32), System.Data.DbType.Int32, false, false, true)]
		IdSysAxTypeCategory = 5,
		
		///<summary>
		///Representa el tipo de dato Int32 para el campo IdSysAxBaseType. 
		///</summary>
        [EnumTextValue("IdSysAxBaseType")]
        [ColumnEnum("IdSysAxBaseType", typeof(Int32), System.Data.DbType.Int32, false, false, true)]
		IdSysAxBaseType = 6,
		
		///<summary>
		///Representa el tipo de dato String para el campo InternalTypeName. 
		///</summary>
        [EnumTextValue("InternalTypeName")]
        [ColumnEnum("InternalTypeName", typeof(String), System.Data.DbType.String, false, false, true, 150)]
		InternalTypeName = 7
	} // enum
} // namespace
