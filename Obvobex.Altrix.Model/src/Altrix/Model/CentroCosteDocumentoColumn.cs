using System;

namespace Obvobex.Altrix.Model {

    /// <summary>
    /// Lista y gestiona las columnas para la entidad <see cref="CentroCosteDocumento"/>.
    /// </summary>    
    [Serializable]
	public enum CentroCosteDocumentoColumn {
		///<summary>
		///Representa el tipo de dato Int64 para el campo IdCentroCosteDocumento. 
		///</summary>
        [EnumTextValue("IdCentroCosteDocumento")]
        [ColumnEnum("IdCentroCosteDocumento", typeof(Int64), System.Data.DbType.Int64, true, true, false)]
		IdCentroCosteDocumento = 1,
		
		///<summary>
		///Representa el tipo de dato Int32 para el campo IdCentroCoste. 
		///</summary>
        [EnumTextValue("IdCentroCoste")]
        [ColumnEnum("IdCentroCoste", typeof(Int32), System.Data.DbType.Int32, false, false, false)]
		IdCentroCoste = 2,
		
		///<summary>
		///Representa el tipo de dato Int32 para el campo IdTabla. 
		///</summary>
        [EnumTextValue("IdTabla")]
        [ColumnEnum("IdTabla", typeof(Int32), System.Data.DbType.Int32, false, false, false)]
		IdTabla = 3,
		
		///<summary>
		///Representa el tipo de dato String para el campo IdDocumento. 
		///</summary>
        [EnumTextValue("IdDocumento")]
        [ColumnEnum("IdDocumento", typeof(String), System.Data.DbType.String, false, false, false, 30)]
		IdDocumento = 4,
		
		///<summary>
		///Representa el tipo de dato Decimal para el campo PorcentajePropiedad. 
		///</summary>
        [EnumTextValue("PorcentajePropiedad")]
        [ColumnEnum("PorcentajePropiedad", typeof(Decimal), System.Data.DbType.Decimal, false, false, false)]
		PorcentajePropiedad = 5,
		
		///<summary>
		///Representa el tipo de dato String para el campo Observaciones. 
		///</summary>
        [EnumTextValue("Observaciones")]
        [ColumnEnum("Observaciones", typeof(String), System.Data.DbType.String, false, false, true, 2048)]
		Observaciones = 6,
		
		///<summary>
		///Representa el tipo de dato Decimal para el campo ImporteAsignado. 
		///</summary>
        [EnumTextValue("ImporteAsignado")]
        [ColumnEnum("ImporteAsignado", typeof(Decimal), System.Data.DbType.Currency, false, false, false)]
		ImporteAsignado = 7
	} // enum
} // namespace
