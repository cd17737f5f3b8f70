/*
 * Describes the AppEmpresa columns as AppEmpresaColumn members, each pairing a column name, CLR
 * type and DbType with three positional flags and, for the string columns, a maximum length. It
 * also declares a delegate with the sender/args event shape for AppEmpresaEventArgs.
 */
using System;

namespace Obvobex.Altrix.Model {

        #region AppEmpresaColumnsEnum

    [Serializable] public enum AppEmpresaColumn {

        /// <summary>
        /// IdEmpresa is the only member here with the first flag set, and it is a 20-character
        /// string, whereas the first-flag members of most other enums in these files are Int32 or
        /// Int64.
        /// </summary>
        [EnumTextValue("IdEmpresa")]
        [ColumnEnum("IdEmpresa", typeof(System.String), System.Data.DbType.String, true, false, false, 20)]
        IdEmpresa = 1,
        
        [EnumTextValue("CIFDNI")]
        [ColumnEnum("CIFDNI", typeof(System.String), System.Data.DbType.String, false, false, true, 15)]
        CIFDNI = 2,
        
        [EnumTextValue("Empresa")]
        [ColumnEnum("Empresa", typeof(System.String), System.Data.DbType.String, false, false, true, 150)]
        Empresa = 3,
        
        [EnumTextValue("BaseDeDatos")]
        [ColumnEnum("BaseDeDatos", typeof(System.String), System.Data.DbType.String, false, false, true, 100)]
        BaseDeDatos = 4,
        
        [EnumTextValue("Modulos")]
        [ColumnEnum("Modulos", typeof(System.String), System.Data.DbType.String, false, false, true, 100)]
        Modulos = 5,
        
        [EnumTextValue("Version")]
        [ColumnEnum("Version", typeof(System.String), System.Data.DbType.String, false, false, true, 30)]
        Version = 6,
        
        [EnumTextValue("PublishedVersion")]
        [ColumnEnum("PublishedVersion", typeof(System.String), System.Data.DbType.String, false, false, true, 30)]
        PublishedVersion = 7,
        
        [EnumTextValue("Bloqueado")]
        [ColumnEnum("Bloqueado", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
        Bloqueado = 8,
        
        [EnumTextValue("IdSysInternal")]
        [ColumnEnum("IdSysInternal", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
        IdSysInternal = 9,
        
        /// <summary>
        /// Members 10 to 12 follow the same pattern, and the trailing comma after Baja is legal C#,
        /// so a new member can be appended without editing that line.
        /// </summary>
        [EnumTextValue("VersionBD")]
        [ColumnEnum("VersionBD", typeof(System.String), System.Data.DbType.String, false, false, true, 30)]
        VersionBD = 10,

        [EnumTextValue("Administracion")]
        [ColumnEnum("Administracion", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
        Administracion = 11,

        [EnumTextValue("Baja")]
        [ColumnEnum("Baja", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
        Baja = 12,
    }
    #endregion

    public delegate void AppEmpresaEventHandler(object sender, AppEmpresaEventArgs e);
}
