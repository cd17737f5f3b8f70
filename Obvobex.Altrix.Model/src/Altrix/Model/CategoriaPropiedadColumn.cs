using System;

namespace Obvobex.Altrix.Model {

    /// <summary>
    /// Lista y gestiona las columnas para la entidad <see cref="CategoriaPropiedad"/>.
    /// </summary>    
    [Serializable]
	public enum CategoriaPropiedadColumn {
		///<summary>
		///Representa el tipo de dato Int32 para el campo IdCategoriaPropiedad. 
		///</summary>
        [EnumTextValue("IdCategoriaPropiedad")]
        [ColumnEnum("IdCategoriaPropiedad", typeof(Int32), System.Data.DbType.Int32, true, false, false)]
		IdCategoriaPropiedad = 1,
		
		///<summary>
		///Representa el tipo de dato String para el campo CategoriaPropiedad. 
		///</summary>
        [EnumTextValue("CategoriaPropiedad")]
        [ColumnEnum("CategoriaPropiedad", typeof(String), System.Data.DbType.String, false, false, false, 150)]
		CategoriaPropiedad = 2
	} // enum
} // namespace
