using System;

namespace Obvobex.Altrix.Model {

    /// <summary>
    /// Lista y gestiona las columnas para la entidad <see cref="CategoriasParametrosEspecificaciones"/>.
    /// </summary>    
    [Serializable]
	public enum CategoriasParametrosEspecificacionesColumn {
		///<summary>
		///Representa el tipo de dato Int32 para el campo IdCategoriaParametroEspecificacion. 
		///</summary>
        [EnumTextValue("IdCategoriaParametroEspecificacion")]
        [ColumnEnum("IdCategoriaParametroEspecificacion", typeof(Int32), System.Data.DbType.Int32, true, false, false)]
		IdCategoriaParametroEspecificacion = 1,
		
		///<summary>
		///Representa el tipo de dato String para el campo CategoriaParametroEspecificacion. 
		///</summary>
        [EnumTextValue("CategoriaParametroEspecificacion")]
        [ColumnEnum("CategoriaParametroEspecificacion", typeof(String), System.Data.DbType.String, false, false, false, 255)]
		CategoriaParametroEspecificacion = 2,
		
		///<summary>
		///Representa el tipo de dato Int32 para el campo Orden. 
		///</summary>
        [EnumTextValue("Orden")]
        [ColumnEnum("Orden", typeof(Int32), System.Data.DbType.Int32, false, false, true)]
		Orden = 3
	} // enum
} // namespace
