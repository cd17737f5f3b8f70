/*
 * Enumerates the columns of the contract statistics result, mixing string keys, integer period
 * fields, a date and decimal measures. Each member carries a text name equal to its own name and
 * ColumnEnum metadata: column name, CLR type, DbType, three flags and, for strings, a length.
 * Members have no explicit values, so they count from 0 in declaration order:
 * IdClasificacionCliente is 0, and Unidades, the 26th member, is 25. No member sets the first
 * flag.
 */
using System;
using System.Data;
namespace Obvobex.Altrix.Model
{
    #region ContractStatsColumn
    
    #region Enumerations
    
    [Serializable]
    public enum ContractStatsColumn
    {
        [EnumTextValue("IdClasificacionCliente")]
        [ColumnEnum("IdClasificacionCliente", typeof(String), DbType.String, false, false, true, 15)]
        IdClasificacionCliente,

        [EnumTextValue("IdGrupoEmpresarial")]
        [ColumnEnum("IdGrupoEmpresarial", typeof(String), DbType.String, false, false, true, 20)]
        IdGrupoEmpresarial,

        [EnumTextValue("Actividad")]
        [ColumnEnum("Actividad", typeof(String), DbType.String, false, false, true, 100)]
        Actividad,

        [EnumTextValue("IdSector")]
        [ColumnEnum("IdSector", typeof(String), DbType.String, false, false, true, 5)]
        IdSector,

        [EnumTextValue("IdClienteDestino")]
        [ColumnEnum("IdClienteDestino", typeof(String), DbType.String, false, false, true, 20)]
        IdClienteDestino,

        /// <summary>
        /// IdCliente, IdContrato, EjercicioFiscal and IdArticulo are the only members with the
        /// third flag false; every other member has it true.
        /// </summary>
        [EnumTextValue("IdCliente")]
        [ColumnEnum("IdCliente", typeof(String), DbType.String, false, false, false, 20)]
        IdCliente,

        [EnumTextValue("IdContrato")]
        [ColumnEnum("IdContrato", typeof(String), DbType.String, false, false, false, 15)]
        IdContrato,

        [EnumTextValue("IdRepresentante")]
        [ColumnEnum("IdRepresentante", typeof(String), DbType.String, false, false, true, 20)]
        IdRepresentante,

        [EnumTextValue("IdRepresentante2")]
        [ColumnEnum("IdRepresentante2", typeof(String), DbType.String, false, false, true, 20)]
        IdRepresentante2,

        /// <summary>
        /// IdContinente is the only Int32 among the location members, while IdPais and IdPaisEnvio
        /// are 3-character strings.
        /// </summary>
        [EnumTextValue("IdContinente")]
        [ColumnEnum("IdContinente", typeof(int), DbType.Int32, false, false, true)]
        IdContinente,

        [EnumTextValue("IdPais")]
        [ColumnEnum("IdPais", typeof(String), DbType.String, false, false, true, 3)]
        IdPais,

        [EnumTextValue("IdPaisEnvio")]
        [ColumnEnum("IdPaisEnvio", typeof(String), DbType.String, false, false, true, 3)]
        IdPaisEnvio,

        [EnumTextValue("Provincia")]
        [ColumnEnum("Provincia", typeof(String), DbType.String, false, false, true, 75)]
        Provincia,

        [EnumTextValue("Fecha")]
        [ColumnEnum("Fecha", typeof(DateTime), DbType.DateTime, false, false, true)]
        Fecha,

        [EnumTextValue("EjercicioNatural")]
        [ColumnEnum("EjercicioNatural", typeof(int), DbType.Int32, false, false, true)]
        EjercicioNatural,

        [EnumTextValue("EjercicioFiscal")]
        [ColumnEnum("EjercicioFiscal", typeof(int), DbType.Int32, false, false, false)]
        EjercicioFiscal,

        [EnumTextValue("Mes")]
        [ColumnEnum("Mes", typeof(int), DbType.Int32, false, false, true)]
        Mes,

        /// <summary>
        /// Superfamilia allows a single character, the shortest length in this enum.
        /// </summary>
        [EnumTextValue("Superfamilia")]
        [ColumnEnum("Superfamilia", typeof(String), DbType.String, false, false, true, 1)]
        Superfamilia,

        [EnumTextValue("IdFamilia")]
        [ColumnEnum("IdFamilia", typeof(String), DbType.String, false, false, true, 20)]
        IdFamilia,

        [EnumTextValue("IdSubFamilia")]
        [ColumnEnum("IdSubFamilia", typeof(String), DbType.String, false, false, true, 20)]
        IdSubFamilia,

        [EnumTextValue("IdArticulo")]
        [ColumnEnum("IdArticulo", typeof(String), DbType.String, false, false, false, 20)]
        IdArticulo,

        /// <summary>
        /// PrecioVenta maps decimal to DbType.Decimal here, whereas ArticuloEmpresaViewColumn maps
        /// its PrecioVenta to DbType.Currency.
        /// </summary>
        [EnumTextValue("PrecioVenta")]
        [ColumnEnum("PrecioVenta", typeof(Decimal), DbType.Decimal, false, false, true)]
        PrecioVenta,

        /// <summary>
        /// Unidades2 (value 22) and Unidades (value 25) are distinct members despite the shared
        /// stem, and both are decimals with the third flag true.
        /// </summary>
        [EnumTextValue("Unidades2")]
        [ColumnEnum("Unidades2", typeof(Decimal), DbType.Decimal, false, false, true)]
        Unidades2,

        [EnumTextValue("BaseImponible")]
        [ColumnEnum("BaseImponible", typeof(Decimal), DbType.Decimal, false, false, true)]
        BaseImponible,

        [EnumTextValue("MargenVenta")]
        [ColumnEnum("MargenVenta", typeof(Decimal), DbType.Decimal, false, false, true)]
        MargenVenta,

        [EnumTextValue("Unidades")]
        [ColumnEnum("Unidades", typeof(Decimal), DbType.Decimal, false, false, true)]
        Unidades,

    }
    #endregion
    #endregion
}
