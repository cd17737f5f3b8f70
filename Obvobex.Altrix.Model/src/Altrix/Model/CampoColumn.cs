using System;

namespace Obvobex.Altrix.Model {

    /// <summary>
    /// Lista y gestiona las columnas para la entidad <see cref="Campo"/>.
    /// </summary>    
    [Serializable]
	public enum CampoColumn {
		///<summary>
		///Representa el tipo de dato Int32 para el campo IdCampo. 
		///</summary>
        [EnumTextValue("IdCampo")]
        [ColumnEnum("IdCampo", typeof(Int32), System.Data.DbType.Int32, true, false, false)]
		IdCampo = 1,
		
		///<summary>
		///Representa el tipo de dato String para el campo Campo. 
		///</summary>
        [EnumTextValue("Campo")]
        [ColumnEnum("Campo", typeof(String), System.Data.DbType.String, false, false, false, 75)]
		Campo = 2,
		
		///<summary>
		///Representa el tipo de dato Int32 para el campo TipoDato. 
		///</summary>
        [EnumTextValue("TipoDato")]
        [ColumnEnum("TipoDato", typeof(Int32), System.Data.DbType.Int32, false, false, false)]
		TipoDato = 3,
		
		///<summary>
		///Representa el tipo de dato String para el campo Descripcion. 
		///</summary>
        [EnumTextValue("Descripcion")]
        [ColumnEnum("Descripcion", typeof(String), System.Data.DbType.String, false, false, true, 255)]
		Descripcion = 4,
		
		///<summary>
		///Representa el tipo de dato Int32 para el campo Longitud. 
		///</summary>
        [EnumTextValue("Longitud")]
        [ColumnEnum("Longitud", typeof(Int32), System.Data.DbType.Int32, false, false, false)]
		Longitud = 5,
		
		///<summary>
		///Representa el tipo de dato Int32 para el campo Decimales. 
		///</summary>
        [EnumTextValue("Decimales")]
        [ColumnEnum("Decimales", typeof(Int32), System.Data.DbType.Int32, false, false, false)]
		Decimales = 6,
		
		///<summary>
		///Representa el tipo de dato String para el campo ValorPorDefecto. 
		///</summary>
        [EnumTextValue("ValorPorDefecto")]
        [ColumnEnum("ValorPorDefecto", typeof(String), System.Data.DbType.String, false, false, true, 1024)]
		ValorPorDefecto = 7,
		
		///<summary>
		///Representa el tipo de dato String para el campo Sinonimo. 
		///</summary>
        [EnumTextValue("Sinonimo")]
        [ColumnEnum("Sinonimo", typeof(String), System.Data.DbType.String, false, false, true, 75)]
		Sinonimo = 8,
		
		///<summary>
		///Representa el tipo de dato Int32 para el campo IdModulo. 
		///</summary>
        [EnumTextValue("IdModulo")]
        [ColumnEnum("IdModulo", typeof(Int32), System.Data.DbType.Int32, false, false, true)]
		IdModulo = 9,
		
		///<summary>
		///Representa el tipo de dato String para el campo Version. 
		///</summary>
        [EnumTextValue("Version")]
        [ColumnEnum("Version", typeof(String), System.Data.DbType.String, false, false, false, 15)]
		Version = 10,
		
		///<summary>
		///Representa el tipo de dato Byte[] para el campo IdSysStamp. 
		///</summary>
        [EnumTextValue("IdSysStamp")]
        [ColumnEnum("IdSysStamp", typeof(Byte[]), System.Data.DbType.Binary, false, false, false)]
		IdSysStamp = 11,
		
		///<summary>
		///Representa el tipo de dato Int32 para el campo TipoCampo. 
		///</summary>
        [EnumTextValue("TipoCampo")]
        [ColumnEnum("TipoCampo", typeof(Int32), System.Data.DbType.Int32, false, false, false)]
		TipoCampo = 12,
		
		///<summary>
		///Representa el tipo de dato Boolean para el campo EsPersonalizado. 
		///</summary>
        [EnumTextValue("EsPersonalizado")]
        [ColumnEnum("EsPersonalizado", typeof(Boolean), System.Data.DbType.Boolean, false, false, false)]
		EsPersonalizado = 13
	} // enum
} // namespace
