using System;

namespace Obvobex.Altrix.Model {

    /// <summary>
    /// Lista y gestiona las columnas para la entidad <see cref="Cargos"/>.
    /// </summary>    
    [Serializable]
	public enum CargosColumn {
		///<summary>
		///Representa el tipo de dato String para el campo IdCargo. 
		///</summary>
        [EnumTextValue("IdCargo")]
        [ColumnEnum("IdCargo", typeof(String), System.Data.DbType.String, true, false, false, 15)]
		IdCargo = 1,
		
		///<summary>
		///Representa el tipo de dato String para el campo Cargo. 
		///</summary>
        [EnumTextValue("Cargo")]
        [ColumnEnum("Cargo", typeof(String), System.Data.DbType.String, false, false, true, 150)]
		Cargo = 2,
		
		///<summary>
		///Representa el tipo de dato String para el campo FormacionAcademica. 
		///</summary>
        [EnumTextValue("FormacionAcademica")]
        [ColumnEnum("FormacionAcademica", typeof(String), System.Data.DbType.String, false, false, true, 150)]
		FormacionAcademica = 3,
		
		///<summary>
		///Representa el tipo de dato String para el campo ExperienciaLaboral. 
		///</summary>
        [EnumTextValue("ExperienciaLaboral")]
        [ColumnEnum("ExperienciaLaboral", typeof(String), System.Data.DbType.String, false, false, true, 255)]
		ExperienciaLaboral = 4,
		
		///<summary>
		///Representa el tipo de dato String para el campo Idiomas. 
		///</summary>
        [EnumTextValue("Idiomas")]
        [ColumnEnum("Idiomas", typeof(String), System.Data.DbType.String, false, false, true, 75)]
		Idiomas = 5,
		
		///<summary>
		///Representa el tipo de dato String para el campo Aptitudes. 
		///</summary>
        [EnumTextValue("Aptitudes")]
        [ColumnEnum("Aptitudes", typeof(String), System.Data.DbType.String, false, false, true, 150)]
		Aptitudes = 6,
		
		///<summary>
		///Representa el tipo de dato String para el campo OtrosRequisitos. 
		///</summary>
        [EnumTextValue("OtrosRequisitos")]
        [ColumnEnum("OtrosRequisitos", typeof(String), System.Data.DbType.String, false, false, true, 255)]
		OtrosRequisitos = 7,
		
		///<summary>
		///Representa el tipo de dato Boolean para el campo Bloqueado. 
		///</summary>
        [EnumTextValue("Bloqueado")]
        [ColumnEnum("Bloqueado", typeof(Boolean), System.Data.DbType.Boolean, false, false, false)]
		Bloqueado = 8
	} // enum
} // namespace
