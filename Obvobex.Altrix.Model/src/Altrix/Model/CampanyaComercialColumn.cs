using System;

namespace Obvobex.Altrix.Model {

    /// <summary>
    /// Lista y gestiona las columnas para la entidad <see cref="CampanyaComercial"/>.
    /// </summary>    
    [Serializable]
	public enum CampanyaComercialColumn {
		///<summary>
		///Representa el tipo de dato String para el campo IdCampanyaComercial. 
		///</summary>
        [EnumTextValue("IdCampanyaComercial")]
        [ColumnEnum("IdCampanyaComercial", typeof(String), System.Data.DbType.String, true, false, false, 10)]
		IdCampanyaComercial = 1,
		
		///<summary>
		///Representa el tipo de dato String para el campo CampanyaComercial. 
		///</summary>
        [EnumTextValue("CampanyaComercial")]
        [ColumnEnum("CampanyaComercial", typeof(String), System.Data.DbType.String, false, false, false, 100)]
		CampanyaComercial = 2,
		
		///<summary>
		///Representa el tipo de dato String para el campo DescripcionCampanya. 
		///</summary>
        [EnumTextValue("DescripcionCampanya")]
        [ColumnEnum("DescripcionCampanya", typeof(String), System.Data.DbType.String, false, false, true, 512)]
		DescripcionCampanya = 3,
		
		///<summary>
		///Representa el tipo de dato DateTime para el campo FechaInicio. 
		///</summary>
        [EnumTextValue("FechaInicio")]
        [ColumnEnum("FechaInicio", typeof(DateTime), System.Data.DbType.DateTime, false, false, false)]
		FechaInicio = 4,
		
		///<summary>
		///Representa el tipo de dato DateTime para el campo FechaFin. 
		///</summary>
        [EnumTextValue("FechaFin")]
        [ColumnEnum("FechaFin", typeof(DateTime), System.Data.DbType.DateTime, false, false, true)]
		FechaFin = 5,
		
		///<summary>
		///Representa el tipo de dato String para el campo ObservacionesCampanya. 
		///</summary>
        [EnumTextValue("ObservacionesCampanya")]
        [ColumnEnum("ObservacionesCampanya", typeof(System.String), System.Data.DbType.String, false, false, true)]
		ObservacionesCampanya = 6
	} // enum
} // namespace
