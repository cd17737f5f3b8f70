using System;

namespace Obvobex.Altrix.Model {

    /// <summary>
    /// Lista y gestiona las columnas para la entidad <see cref="AyudaFormularios"/>.
    /// </summary>    
    [Serializable]
	public enum AyudaFormulariosColumn {
		///<summary>
		///Representa el tipo de dato Int32 para el campo IdAyuda. 
		///</summary>
        [EnumTextValue("IdAyuda")]
        [ColumnEnum("IdAyuda", typeof(Int32), System.Data.DbType.Int32, true, false, false)]
		IdAyuda = 1,
		
		///<summary>
		///Representa el tipo de dato String para el campo TituloAyuda. 
		///</summary>
        [EnumTextValue("TituloAyuda")]
        [ColumnEnum("TituloAyuda", typeof(String), System.Data.DbType.String, false, false, false, 100)]
		TituloAyuda = 2,
		
		///<summary>
		///Representa el tipo de dato String para el campo DescripcionAyuda. 
		///</summary>
        [EnumTextValue("DescripcionAyuda")]
        [ColumnEnum("DescripcionAyuda", typeof(System.String), System.Data.DbType.String, false, false, false)]
		DescripcionAyuda = 3,
		
		///<summary>
		///Representa el tipo de dato String para el campo IdFormulario. 
		///</summary>
        [EnumTextValue("IdFormulario")]
        [ColumnEnum("IdFormulario", typeof(String), System.Data.DbType.String, false, false, false, 10)]
		IdFormulario = 4
	} // enum
} // namespace
