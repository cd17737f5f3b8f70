/*
 * Enumerates the columns of the contacts view, with text names and ColumnEnum metadata. Members
 * carry no explicit values, so they number from 0 in declaration order, and reordering them
 * changes those values.
 */
using System;
using System.Data;
namespace Obvobex.Altrix.Model
{
    #region ContactosViewColumn
    
    #region Enumerations
    
    [Serializable]
    public enum ContactosViewColumn
    {
        [EnumTextValue("IdContacto")]
        [ColumnEnum("IdContacto", typeof(Int64), DbType.Int64, false, false, false)]
        IdContacto,

        /// <summary>
        /// NombreCompleto allows 176 characters. It, Telefono and Departamento are the only members
        /// with the third flag true.
        /// </summary>
        [EnumTextValue("NombreCompleto")]
        [ColumnEnum("NombreCompleto", typeof(String), DbType.String, false, false, true, 176)]
        NombreCompleto,

        [EnumTextValue("Telefono")]
        [ColumnEnum("Telefono", typeof(String), DbType.String, false, false, true, 15)]
        Telefono,

        [EnumTextValue("Departamento")]
        [ColumnEnum("Departamento", typeof(String), DbType.String, false, false, true, 150)]
        Departamento,

        [EnumTextValue("ClaseEmpresa")]
        [ColumnEnum("ClaseEmpresa", typeof(String), DbType.String, false, false, false, 2)]
        ClaseEmpresa,

        [EnumTextValue("IdEmpresa")]
        [ColumnEnum("IdEmpresa", typeof(String), DbType.String, false, false, false, 20)]
        IdEmpresa,

        [EnumTextValue("IdSysEmpresa")]
        [ColumnEnum("IdSysEmpresa", typeof(Int64), DbType.Int64, false, false, false)]
        IdSysEmpresa,

    }
    #endregion
    #endregion
}
