#region

using System;
using System.Data;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using Obvobex.Altrix;
using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// Enumerado para los nombres de las columnas de la tabla GPSilo
    /// </summary>
	[Serializable]
    public enum GPSiloColumn
    {
    /// <summary>
	/// Enumerado para nombrar a las columnas de la tabla GPSilo
	/// </summary>
	    /// <summary>
        /// IdSysSilo
        /// </summary>
        [EnumTextValue("IdSysSilo")]
        [ColumnEnum("IdSysSilo", typeof(Int32), System.Data.DbType.Int32, true, false, false)]
        IdSysSilo = 1,
        /// <summary>
        /// Silo
        /// </summary>
        [EnumTextValue("Silo")]
        [ColumnEnum("Silo", typeof(String), System.Data.DbType.String, false, false, false, 75)]
        Silo = 2,
        /// <summary>
        /// IdDosificador
        /// </summary>
        [EnumTextValue("IdDosificador")]
        [ColumnEnum("IdDosificador", typeof(Int32), System.Data.DbType.Int32, false, false, true)]
        IdDosificador = 3,
        /// <summary>
        /// IdSysArticulo
        /// </summary>
        [EnumTextValue("IdSysArticulo")]
        [ColumnEnum("IdSysArticulo", typeof(Int64), System.Data.DbType.Int64, false, false, true)]
        IdSysArticulo = 4,
        /// <summary>
        /// Prioridad
        /// </summary>
        [EnumTextValue("Prioridad")]
        [ColumnEnum("Prioridad", typeof(Int32), System.Data.DbType.Int32, false, false, false)]
        Prioridad = 5,
        /// <summary>
        /// PuedeAfinar
        /// </summary>
        [EnumTextValue("PuedeAfinar")]
        [ColumnEnum("PuedeAfinar", typeof(Boolean), System.Data.DbType.Boolean, false, false, false)]
        PuedeAfinar = 6,
        /// <summary>
        /// DebeAfinar
        /// </summary>
        [EnumTextValue("DebeAfinar")]
        [ColumnEnum("DebeAfinar", typeof(Boolean), System.Data.DbType.Boolean, false, false, false)]
        DebeAfinar = 7,
        /// <summary>
        /// ControlVariador
        /// </summary>
        [EnumTextValue("ControlVariador")]
        [ColumnEnum("ControlVariador", typeof(Boolean), System.Data.DbType.Boolean, false, false, false)]
        ControlVariador = 8,
        /// <summary>
        /// VarFino
        /// </summary>
        [EnumTextValue("VarFino")]
        [ColumnEnum("VarFino", typeof(Int32), System.Data.DbType.Int32, false, false, true)]
        VarFino = 9,
        /// <summary>
        /// VarGrueso
        /// </summary>
        [EnumTextValue("VarGrueso")]
        [ColumnEnum("VarGrueso", typeof(Int32), System.Data.DbType.Int32, false, false, true)]
        VarGrueso = 10,
        /// <summary>
        /// VarSA
        /// </summary>
        [EnumTextValue("VarSA")]
        [ColumnEnum("VarSA", typeof(Int32), System.Data.DbType.Int32, false, false, true)]
        VarSA = 11,
        /// <summary>
        /// MonoProducto
        /// </summary>
        [EnumTextValue("MonoProducto")]
        [ColumnEnum("MonoProducto", typeof(Boolean), System.Data.DbType.Boolean, false, false, false)]
        MonoProducto = 12,
        /// <summary>
        /// AccesiblePiquera
        /// </summary>
        [EnumTextValue("AccesiblePiquera")]
        [ColumnEnum("AccesiblePiquera", typeof(Boolean), System.Data.DbType.Boolean, false, false, false)]
        AccesiblePiquera = 13,
        /// <summary>
        /// AccesibleCargaGranel
        /// </summary>
        [EnumTextValue("AccesibleCargaGranel")]
        [ColumnEnum("AccesibleCargaGranel", typeof(Boolean), System.Data.DbType.Boolean, false, false, false)]
        AccesibleCargaGranel = 14,
        /// <summary>
        /// AccesibleEnsaque
        /// </summary>
        [EnumTextValue("AccesibleEnsaque")]
        [ColumnEnum("AccesibleEnsaque", typeof(Boolean), System.Data.DbType.Boolean, false, false, false)]
        AccesibleEnsaque = 15,
        /// <summary>
        /// IdSilo
        /// </summary>
        [EnumTextValue("IdSilo")]
        [ColumnEnum("IdSilo", typeof(Int32), System.Data.DbType.Int32, false, false, false)]
        IdSilo = 16,
        /// <summary>
        /// DedicadoHarinas
        /// </summary>
        [EnumTextValue("DedicadoHarinas")]
        [ColumnEnum("DedicadoHarinas", typeof(Boolean), System.Data.DbType.Boolean, false, false, false)]
        DedicadoHarinas = 17,
        /// <summary>
        /// AccesibleGranulacion
        /// </summary>
        [EnumTextValue("AccesibleGranulacion")]
        [ColumnEnum("AccesibleGranulacion", typeof(Boolean), System.Data.DbType.Boolean, false, false, false)]
        AccesibleGranulacion = 18,
        /// <summary>
        /// AdmisionMedicado
        /// </summary>
        [EnumTextValue("AdmisionMedicado")]
        [ColumnEnum("AdmisionMedicado", typeof(Int32), System.Data.DbType.Int32, false, false, false)]
        AdmisionMedicado = 19,
        /// <summary>
        /// IdSysFormulaArticulo
        /// </summary>
        [EnumTextValue("IdSysFormulaArticulo")]
        [ColumnEnum("IdSysFormulaArticulo", typeof(Int64), System.Data.DbType.Int64, false, false, true)]
        IdSysFormulaArticulo = 20,
        /// <summary>
        /// EsInterno
        /// </summary>
        [EnumTextValue("EsInterno")]
        [ColumnEnum("EsInterno", typeof(Boolean), System.Data.DbType.Boolean, false, false, false)]
        EsInterno = 21,
        /// <summary>
        /// EsVisible
        /// </summary>
        [EnumTextValue("EsVisible")]
        [ColumnEnum("EsVisible", typeof(Boolean), System.Data.DbType.Boolean, false, false, false)]
        EsVisible = 22,
        /// <summary>
        /// SiloMicro
        /// </summary>
        [EnumTextValue("SiloMicro")]
        [ColumnEnum("SiloMicro", typeof(Boolean), System.Data.DbType.Boolean, false, false, true)]
        SiloMicro = 23,
        /// <summary>
        /// BloqueadoPDA
        /// </summary>
        [EnumTextValue("BloqueadoPDA")]
        [ColumnEnum("BloqueadoPDA", typeof(Boolean), System.Data.DbType.Boolean, false, false, true)]
        BloqueadoPDA = 24,
        /// <summary>
        /// DestinoEnsaque
        /// </summary>
        [EnumTextValue("DestinoEnsaque")]
        [ColumnEnum("DestinoEnsaque", typeof(Boolean), System.Data.DbType.Boolean, false, false, false)]
        DestinoEnsaque = 25,
        /// <summary>
        /// idTipoSilo
        /// </summary>
        [EnumTextValue("idTipoSilo")]
        [ColumnEnum("idTipoSilo", typeof(Int32), System.Data.DbType.Int32, false, false, false)]
        IdTipoSilo = 26,
        /// <summary>
        /// BloquearVaciado
        /// </summary>
        [EnumTextValue("BloquearVaciado")]
        [ColumnEnum("BloquearVaciado", typeof(Boolean), System.Data.DbType.Boolean, false, false, false)]
        BloquearVaciado = 27,
        /// <summary>
        /// BloquearLlenado
        /// </summary>
        [EnumTextValue("BloquearLlenado")]
        [ColumnEnum("BloquearLlenado", typeof(Boolean), System.Data.DbType.Boolean, false, false, false)]
        BloquearLlenado = 28,
        /// <summary>
        /// DestinoGranulacion
        /// </summary>
        [EnumTextValue("DestinoGranulacion")]
        [ColumnEnum("DestinoGranulacion", typeof(Boolean), System.Data.DbType.Boolean, false, false, false)]
        DestinoGranulacion = 29,
    }
}
