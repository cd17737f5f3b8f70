/*
 * Enumerates the columns of the ArticuloEmpresa view, giving each member a text name equal to its
 * own name and ColumnEnum metadata: column name, CLR type, DbType, three flags and, for string
 * columns, a maximum length. Unlike the table enums, these members have no explicit values. They
 * therefore number from 0 in declaration order, and inserting or reordering a member shifts every
 * later value. No member sets the first flag.
 */
using System;
using System.Data;
namespace Obvobex.Altrix.Model
{
    #region ArticuloEmpresaViewColumn
    
    #region Enumerations
    
    [Serializable]
    public enum ArticuloEmpresaViewColumn
    {
        /// <summary>
        /// IdSysArticuloEmpresa has value 0, and with 24 members the last one, IdEmpresa, ends at
        /// 23.
        /// </summary>
        [EnumTextValue("IdSysArticuloEmpresa")]
        [ColumnEnum("IdSysArticuloEmpresa", typeof(Int64), DbType.Int64, false, false, false)]
        IdSysArticuloEmpresa,

        [EnumTextValue("IdArticulo")]
        [ColumnEnum("IdArticulo", typeof(String), DbType.String, false, false, false, 20)]
        IdArticulo,

        [EnumTextValue("IdArticuloEmpresa")]
        [ColumnEnum("IdArticuloEmpresa", typeof(String), DbType.String, false, false, true, 50)]
        IdArticuloEmpresa,

        /// <summary>
        /// PrecioCoste and PrecioVenta map decimal to DbType.Currency, while MargenVentas,
        /// DtoVentas and DtoComprasLinea map decimal to DbType.Decimal.
        /// </summary>
        [EnumTextValue("PrecioCoste")]
        [ColumnEnum("PrecioCoste", typeof(Decimal), DbType.Currency, false, false, false)]
        PrecioCoste,

        /// <summary>
        /// IdMoneda allows 3 characters and ClaseEmpresa 2. String lengths here range from 2 up to
        /// 512 on Observaciones.
        /// </summary>
        [EnumTextValue("IdMoneda")]
        [ColumnEnum("IdMoneda", typeof(String), DbType.String, false, false, false, 3)]
        IdMoneda,

        [EnumTextValue("Observaciones")]
        [ColumnEnum("Observaciones", typeof(String), DbType.String, false, false, true, 512)]
        Observaciones,

        [EnumTextValue("IdUnidadPrecio")]
        [ColumnEnum("IdUnidadPrecio", typeof(String), DbType.String, false, false, false, 10)]
        IdUnidadPrecio,

        [EnumTextValue("DescripcionArticulo")]
        [ColumnEnum("DescripcionArticulo", typeof(String), DbType.String, false, false, true, 150)]
        DescripcionArticulo,

        [EnumTextValue("PrecioVenta")]
        [ColumnEnum("PrecioVenta", typeof(Decimal), DbType.Currency, false, false, false)]
        PrecioVenta,

        [EnumTextValue("MargenVentas")]
        [ColumnEnum("MargenVentas", typeof(Decimal), DbType.Decimal, false, false, false)]
        MargenVentas,

        [EnumTextValue("FechaPrecio")]
        [ColumnEnum("FechaPrecio", typeof(DateTime), DbType.DateTime, false, false, false)]
        FechaPrecio,

        [EnumTextValue("DtoVentas")]
        [ColumnEnum("DtoVentas", typeof(Decimal), DbType.Decimal, false, false, false)]
        DtoVentas,

        /// <summary>
        /// DiasEnServir, IdUbicacion, IdTarifa and IdSysFormula are the numeric members whose third
        /// flag is true. The remaining numeric, date and boolean members have it false.
        /// </summary>
        [EnumTextValue("DiasEnServir")]
        [ColumnEnum("DiasEnServir", typeof(int), DbType.Int32, false, false, true)]
        DiasEnServir,

        [EnumTextValue("DescripcionImpresion")]
        [ColumnEnum("DescripcionImpresion", typeof(String), DbType.String, false, false, true, 150)]
        DescripcionImpresion,

        [EnumTextValue("ObservacionesPrecio")]
        [ColumnEnum("ObservacionesPrecio", typeof(String), DbType.String, false, false, true, 255)]
        ObservacionesPrecio,

        [EnumTextValue("IVAIncluido")]
        [ColumnEnum("IVAIncluido", typeof(bool), DbType.Boolean, false, false, false)]
        IVAIncluido,

        [EnumTextValue("IdAlmacen")]
        [ColumnEnum("IdAlmacen", typeof(String), DbType.String, false, false, true, 15)]
        IdAlmacen,

        [EnumTextValue("IdUbicacion")]
        [ColumnEnum("IdUbicacion", typeof(int), DbType.Int32, false, false, true)]
        IdUbicacion,

        [EnumTextValue("DtoComprasLinea")]
        [ColumnEnum("DtoComprasLinea", typeof(Decimal), DbType.Decimal, false, false, false)]
        DtoComprasLinea,

        [EnumTextValue("IdTarifa")]
        [ColumnEnum("IdTarifa", typeof(Int64), DbType.Int64, false, false, true)]
        IdTarifa,

        [EnumTextValue("IdSysFormula")]
        [ColumnEnum("IdSysFormula", typeof(Int64), DbType.Int64, false, false, true)]
        IdSysFormula,

        /// <summary>
        /// The last three members, IdSysEmpresa, ClaseEmpresa and IdEmpresa, repeat the names,
        /// types, lengths and flags used by ContactosViewColumn.
        /// </summary>
        [EnumTextValue("IdSysEmpresa")]
        [ColumnEnum("IdSysEmpresa", typeof(Int64), DbType.Int64, false, false, false)]
        IdSysEmpresa,

        [EnumTextValue("ClaseEmpresa")]
        [ColumnEnum("ClaseEmpresa", typeof(String), DbType.String, false, false, false, 2)]
        ClaseEmpresa,

        [EnumTextValue("IdEmpresa")]
        [ColumnEnum("IdEmpresa", typeof(String), DbType.String, false, false, false, 20)]
        IdEmpresa,

    }
    #endregion
    #endregion
}
