using System;

namespace Obvobex.Altrix.Model {

    /// <summary>
    /// Lista y gestiona las columnas para la entidad <see cref="CategoriasAuditorias"/>.
    /// </summary>    
    [Serializable]
	public enum CategoriasAuditoriasColumn {
		///<summary>
		///Representa el tipo de dato Int32 para el campo IdCategoriaAuditoria. 
		///</summary>
        [EnumTextValue("IdCategoriaAuditoria")]
        [ColumnEnum("IdCategoriaAuditoria", typeof(Int32), System.Data.DbType.Int32, true, false, false)]
		IdCategoriaAuditoria = 1,
		
		///<summary>
		///Representa el tipo de dato String para el campo Descripcion. 
		///</summary>
        [EnumTextValue("Descripcion")]
        [ColumnEnum("Descripcion", typeof(String), System.Data.DbType.String, false, false, false, 255)]
		Descripcion = 2
	} // enum
} // namespace
