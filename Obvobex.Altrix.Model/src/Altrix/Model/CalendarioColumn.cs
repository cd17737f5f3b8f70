using System;

namespace Obvobex.Altrix.Model {

    /// <summary>
    /// Lista y gestiona las columnas para la entidad <see cref="Calendario"/>.
    /// </summary>    
    [Serializable]
	public enum CalendarioColumn {
		///<summary>
		///Representa el tipo de dato Int64 para el campo IdCalendario. 
		///</summary>
        [EnumTextValue("IdCalendario")]
        [ColumnEnum("IdCalendario", typeof(Int64), System.Data.DbType.Int64, true, false, false)]
		IdCalendario = 1,
		
		///<summary>
		///Representa el tipo de dato String para el campo Calendario. 
		///</summary>
        [EnumTextValue("Calendario")]
        [ColumnEnum("Calendario", typeof(String), System.Data.DbType.String, false, false, true, 150)]
		Calendario = 2,
		
		///<summary>
		///Representa el tipo de dato String para el campo IdPais. 
		///</summary>
        [EnumTextValue("IdPais")]
        [ColumnEnum("IdPais", typeof(String), System.Data.DbType.String, false, false, true, 3)]
		IdPais = 3,
		
		///<summary>
		///Representa el tipo de dato String para el campo IdRegion. 
		///</summary>
        [EnumTextValue("IdRegion")]
        [ColumnEnum("IdRegion", typeof(String), System.Data.DbType.String, false, false, true, 15)]
		IdRegion = 4,
		
		///<summary>
		///Representa el tipo de dato String para el campo Municipio. 
		///</summary>
        [EnumTextValue("Municipio")]
        [ColumnEnum("Municipio", typeof(String), System.Data.DbType.String, false, false, true, 75)]
		Municipio = 5,
		
		///<summary>
		///Representa el tipo de dato Int64 para el campo IdCalendarioBase. 
		///</summary>
        [EnumTextValue("IdCalendarioBase")]
        [ColumnEnum("IdCalendarioBase", typeof(Int64), System.Data.DbType.Int64, false, false, true)]
		IdCalendarioBase = 6,
		
		///<summary>
		///Representa el tipo de dato String para el campo Observaciones. 
		///</summary>
        [EnumTextValue("Observaciones")]
        [ColumnEnum("Observaciones", typeof(String), System.Data.DbType.String, false, false, true, 512)]
		Observaciones = 7,
		
		///<summary>
		///Representa el tipo de dato String para el campo IdEmpleado. 
		///</summary>
        [EnumTextValue("IdEmpleado")]
        [ColumnEnum("IdEmpleado", typeof(String), System.Data.DbType.String, false, false, true, 20)]
		IdEmpleado = 8,
		
		///<summary>
		///Representa el tipo de dato Int32 para el campo IdJornada1. 
		///</summary>
        [EnumTextValue("IdJornada1")]
        [ColumnEnum("IdJornada1", typeof(Int32), System.Data.DbType.Int32, false, false, true)]
		IdJornada1 = 9,
		
		///<summary>
		///Representa el tipo de dato Int32 para el campo IdJornada2. 
		///</summary>
        [EnumTextValue("IdJornada2")]
        [ColumnEnum("IdJornada2", typeof(Int32), System.Data.DbType.Int32, false, false, true)]
		IdJornada2 = 10,
		
		///<summary>
		///Representa el tipo de dato Int32 para el campo IdJornada3. 
		///</summary>
        [EnumTextValue("IdJornada3")]
        [ColumnEnum("IdJornada3", typeof(Int32), System.Data.DbType.Int32, false, false, true)]
		IdJornada3 = 11,
		
		///<summary>
		///Representa el tipo de dato Int32 para el campo IdJornada4. 
		///</summary>
        [EnumTextValue("IdJornada4")]
        [ColumnEnum("IdJornada4", typeof(Int32), System.Data.DbType.Int32, false, false, true)]
		IdJornada4 = 12,
		
		///<summary>
		///Representa el tipo de dato Int32 para el campo IdJornada5. 
		///</summary>
        [EnumTextValue("IdJornada5")]
        [ColumnEnum("IdJornada5", typeof(Int32), System.Data.DbType.Int32, false, false, true)]
		IdJornada5 = 13,
		
		///<summary>
		///Representa el tipo de dato Int32 para el campo IdJornada6. 
		///</summary>
        [EnumTextValue("IdJornada6")]
        [ColumnEnum("IdJornada6", typeof(Int32), System.Data.DbType.Int32, false, false, true)]
		IdJornada6 = 14,
		
		///<summary>
		///Representa el tipo de dato Int32 para el campo IdJornada0. 
		///</summary>
        [EnumTextValue("IdJornada0")]
        [ColumnEnum("IdJornada0", typeof(Int32), System.Data.DbType.Int32, false, false, true)]
		IdJornada0 = 15,

		///<summary>
		///Representa el tipo de dato Int32 para el campo NodeDepth. 
		///</summary>
        [EnumTextValue("NodeDepth")]
        [ColumnEnum("NodeDepth", typeof(Int32), System.Data.DbType.Int32, false, false, true)]
		NodeDepth = 16,
		
		///<summary>
		///Representa el tipo de dato String para el campo NodePath. 
		///</summary>
        [EnumTextValue("NodePath")]
        [ColumnEnum("NodePath", typeof(String), System.Data.DbType.String, false, false, true, 255)]
		NodePath = 17,
		
		///<summary>
		///Representa el tipo de dato Int32 para el campo IdNode. 
		///</summary>
        [EnumTextValue("IdNode")]
        [ColumnEnum("IdNode", typeof(Int32), System.Data.DbType.Int32, false, false, true)]
		IdNode = 18
	} // enum
} // namespace
