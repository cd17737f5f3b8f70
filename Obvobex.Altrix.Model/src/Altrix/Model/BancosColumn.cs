using System;

namespace Obvobex.Altrix.Model {

    /// <summary>
    /// Lista y gestiona las columnas para la entidad <see cref="Bancos"/>.
    /// </summary>    
    [Serializable]
	public enum BancosColumn {
		///<summary>
		///Representa el tipo de dato String para el campo IdBanco. 
		///</summary>
        [EnumTextValue("IdBanco")]
        [ColumnEnum("IdBanco", typeof(String), System.Data.DbType.String, true, false, false, 4)]
		IdBanco = 1,
		
		///<summary>
		///Representa el tipo de dato String para el campo Banco. 
		///</summary>
        [EnumTextValue("Banco")]
        [ColumnEnum("Banco", typeof(String), System.Data.DbType.String, false, false, true, 100)]
		Banco = 2,
		
		///<summary>
		///Representa el tipo de dato String para el campo SWIFT. 
		///</summary>
        [EnumTextValue("SWIFT")]
        [ColumnEnum("SWIFT", typeof(String), System.Data.DbType.String, false, false, true, 15)]
		SWIFT = 3,
		
		///<summary>
		///Representa el tipo de dato Boolean para el campo Bloqueado. 
		///</summary>
        [EnumTextValue("Bloqueado")]
        [ColumnEnum("Bloqueado", typeof(Boolean), System.Data.DbType.Boolean, false, false, false)]
		Bloqueado = 4
	} // enum
} // namespace
