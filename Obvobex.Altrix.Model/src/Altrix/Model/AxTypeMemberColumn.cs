using System;

namespace Obvobex.Altrix.Model {

    /// <summary>
    /// Lista y gestiona las columnas para la entidad <see cref="AxTypeMember"/>.
    /// </summary>    
    [Serializable]
	public enum AxTypeMemberColumn {
		///<summary>
		///Representa el tipo de dato Int32 para el campo IdSysAxTypeMember. 
		///</summary>
        [EnumTextValue("IdSysAxTypeMember")]
        [ColumnEnum("IdSysAxTypeMember", typeof(Int32), System.Data.DbType.Int32, true, false, false)]
		IdSysAxTypeMember = 1,
		
		///<summary>
		///Representa el tipo de dato String para el campo MemberName. 
		///</summary>
        [EnumTextValue("MemberName")]
        [ColumnEnum("MemberName", typeof(String), System.Data.DbType.String, false, false, false, 150)]
		MemberName = 2,
		
		///<summary>
		///Representa el tipo de dato String para el campo MemberDescription. 
		///</summary>
        [EnumTextValue("MemberDescription")]
        [ColumnEnum("MemberDescription", typeof(String), System.Data.DbType.String, false, false, true, 255)]
		MemberDescription = 3,
		
		///<summary>
		///Representa el tipo de dato Int32 para el campo IdSysAxType. 
		///</summary>
        [EnumTextValue("IdSysAxType")]
        [ColumnEnum("IdSysAxType", typeof(Int32), System.Data.DbType.Int32, false, false, false)]
		IdSysAxType = 4,
		
		///<summary>
		///Representa el tipo de dato String para el campo ValorPorDefecto. 
		///</summary>
        [EnumTextValue("ValorPorDefecto")]
        [ColumnEnum("ValorPorDefecto", typeof(String), System.Data.DbType.String, false, false, true, 255)]
		ValorPorDefecto = 5,
		
		///<summary>
		///Representa el tipo de dato Int32 para el campo IdSysAxDeclaringType. 
		///</summary>
        [EnumTextValue("IdSysAxDeclaringType")]
        [ColumnEnum("IdSysAxDeclaringType", typeof(Int32), System.Data.DbType.Int32, false, false, false)]
		IdSysAxDeclaringType = 6,
		
		///<summary>
		///Representa el tipo de dato Int32 para el campo IdSysAxTypeCategory. 
		///</summary>
        [EnumTextValue("IdSysAxTypeCategory")]
        [ColumnEnum("IdSysAxTypeCategory", typeof(Int32), System.Data.DbType.Int32, false, false, true)]
		IdSysAxTypeCategory = 7,
		
		///<summary>
		///Representa el tipo de dato Int32 para el campo Orden. 
		///</summary>
        [EnumTextValue("Orden")]
        [ColumnEnum("Orden", typeof(Int32), System.Data.DbType.Int32, false, false, false)]
		Orden = 8,
		
		///<summary>
		///Representa el tipo de dato Boolean para el campo EsCalculado. 
		///</summary>
        [EnumTextValue("EsCalculado")]
        [ColumnEnum("EsCalculado", typeof(Boolean), System.Data.DbType.Boolean, false, false, false)]
		EsCalculado = 9,
		
		///<summary>
		///Representa el tipo de dato Boolean para el campo PuedeSerNulo. 
		///</summary>
        [EnumTextValue("PuedeSerNulo")]
        [ColumnEnum("PuedeSerNulo", typeof(Boolean), System.Data.DbType.Boolean, false, false, false)]
		PuedeSerNulo = 10
	} // enum
} // namespace
