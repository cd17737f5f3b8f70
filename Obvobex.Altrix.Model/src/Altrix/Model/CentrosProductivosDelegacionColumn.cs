using System;

namespace Obvobex.Altrix.Model {

    /// <summary>
    /// Lista y gestiona las columnas para la entidad <see cref="CentrosProductivosDelegacion"/>.
    /// </summary>    
    [Serializable]
	public enum CentrosProductivosDelegacionColumn {
		///<summary>
		///Representa el tipo de dato Int32 para el campo IdSysCentroProductivoDelegacion. 
		///</summary>
        [EnumTextValue("IdSysCentroProductivoDelegacion")]
        [ColumnEnum("IdSysCentroProductivoDelegacion", typeof(Int32), System.Data.DbType.Int32, true, true, false)]
		IdSysCentroProductivoDelegacion = 1,
		
		///<summary>
		///Representa el tipo de dato Int32 para el campo IdSysCentroProductivo. 
		///</summary>
        [EnumTextValue("IdSysCentroProductivo")]
        [ColumnEnum("IdSysCentroProductivo", typeof(Int32), System.Data.DbType.Int32, false, false, true)]
		IdSysCentroProductivo = 2,
		
		///<summary>
		///Representa el tipo de dato Int32 para el campo IdSysDelegacion. 
		///</summary>
        [EnumTextValue("IdSysDelegacion")]
        [ColumnEnum("IdSysDelegacion", typeof(Int32), System.Data.DbType.Int32, false, false, true)]
		IdSysDelegacion = 3
	} // enum
} // namespace
