using System;

namespace Obvobex.Altrix.Model {
    /// <summary>
    /// Lista y gestiona las columnas para la entidad <see cref="CentrosProductivos"/>.
    /// </summary>    
    [Serializable]
	public enum CentrosProductivosColumn {
		///<summary>
		///Representa el tipo de dato Int32 para el campo IdSysCentroProductivo. 
		///</summary>
        [EnumTextValue("IdSysCentroProductivo")]
        [ColumnEnum("IdSysCentroProductivo", typeof(Int32), System.Data.DbType.Int32, true, true, false)]
		IdSysCentroProductivo = 1,
		
		///<summary>
		///Representa el tipo de dato String para el campo IdCentroProductivo. 
		///</summary>
        [EnumTextValue("IdCentroProductivo")]
        [ColumnEnum("IdCentroProductivo", typeof(String), System.Data.DbType.AnsiString, false, false, true, 150)]
		IdCentroProductivo = 2,
		
		///<summary>
		///Representa el tipo de dato String para el campo DescripcionCentroProductivo. 
		///</summary>
        [EnumTextValue("DescripcionCentroProductivo")]
        [ColumnEnum("DescripcionCentroProductivo", typeof(String), System.Data.DbType.AnsiString, false, false, true, 150)]
		DescripcionCentroProductivo = 3,
		
		///<summary>
		///Representa el tipo de dato Int32 para el campo IdTipoCentroProductivo. 
		///</summary>
        [EnumTextValue("IdTipoCentroProductivo")]
        [ColumnEnum("IdTipoCentroProductivo", typeof(Int32), System.Data.DbType.Int32, false, false, false)]
		IdTipoCentroProductivo = 4,
		
		///<summary>
		///Representa el tipo de dato Int32 para el campo IdRegistroServidor. 
		///</summary>
        [EnumTextValue("IdRegistroServidor")]
        [ColumnEnum("IdRegistroServidor", typeof(Int32), System.Data.DbType.Int32, false, false, true)]
		IdRegistroServidor = 5,
		
		///<summary>
		///Representa el tipo de dato String para el campo IdEmpresa. 
		///</summary>
        [EnumTextValue("IdEmpresa")]
        [ColumnEnum("IdEmpresa", typeof(String), System.Data.DbType.String, false, false, true, 20)]
		IdEmpresa = 6,
		
		///<summary>
		///Representa el tipo de dato Int32 para el campo IdSysCentroProductivoParent. 
		///</summary>
        [EnumTextValue("IdSysCentroProductivoParent")]
        [ColumnEnum("IdSysCentroProductivoParent", typeof(Int32), System.Data.DbType.Int32, false, false, true)]
		IdSysCentroProductivoParent = 7
	} // enum
} // namespace
