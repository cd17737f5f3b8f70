using System;

namespace Obvobex.Altrix.Model {

    /// <summary>
    /// Lista y gestiona las columnas para la entidad <see cref="CategoriasProfesionales"/>.
    /// </summary>    
    [Serializable]
	public enum CategoriasProfesionalesColumn {
		///<summary>
		///Representa el tipo de dato String para el campo IdCategoriaProfesional. 
		///</summary>
        [EnumTextValue("IdCategoriaProfesional")]
        [ColumnEnum("IdCategoriaProfesional", typeof(String), System.Data.DbType.String, true, false, false, 10)]
		IdCategoriaProfesional = 1,
		
		///<summary>
		///Representa el tipo de dato String para el campo CategoriaProfesional. 
		///</summary>
        [EnumTextValue("CategoriaProfesional")]
        [ColumnEnum("CategoriaProfesional", typeof(String), System.Data.DbType.String, false, false, true, 150)]
		CategoriaProfesional = 2
	} // enum
} // namespace
