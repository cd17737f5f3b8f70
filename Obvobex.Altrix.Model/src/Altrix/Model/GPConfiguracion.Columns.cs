/*
 * Describes eighteen configuration columns as enum members numbered 1 to 18 and declares an event
 * delegate. Each member has an EnumTextValue string equal to its name and a ColumnEnum attribute
 * with the same name, a CLR type, the matching DbType, three flags and, for strings, a trailing
 * number. IdGPConfiguracion is Int32 and alone sets the first flag. Most members are Boolean.
 * Three are Int32 besides the key, and three are strings.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model {
    [Serializable]
    public enum GPConfiguracionColumn {
        [EnumTextValue("IdGPConfiguracion")]
        [ColumnEnum("IdGPConfiguracion", typeof(System.Int32), DbType.Int32, true, false, false)]
        IdGPConfiguracion = 1,
        [EnumTextValue("ImprimeEtiquetaSaco")]
        [ColumnEnum("ImprimeEtiquetaSaco", typeof(System.Boolean), DbType.Boolean, false, false, false)]
        ImprimeEtiquetaSaco = 2,
        [EnumTextValue("ImprimeEtiquetaRecepcion")]
        [ColumnEnum("ImprimeEtiquetaRecepcion", typeof(System.Boolean), DbType.Boolean, false, false, false)]
        ImprimeEtiquetaRecepcion = 3,
        [EnumTextValue("EsSiloUnico")]
        [ColumnEnum("EsSiloUnico", typeof(System.Boolean), DbType.Boolean, false, false, false)]
        EsSiloUnico = 4,
        [EnumTextValue("IntegracionERP")]
        [ColumnEnum("IntegracionERP", typeof(System.Boolean), DbType.Boolean, false, false, false)]
        IntegracionERP = 5,
        /// <summary>
        /// VersionERPJSON and TipoRepositorioERP are string columns with trailing numbers 15 and
        /// 20. Both keep the third flag false.
        /// </summary>
        [EnumTextValue("VersionERPJSON")]
        [ColumnEnum("VersionERPJSON", typeof(System.String), DbType.String, false, false, false, 15)]
        VersionERPJSON = 6,
        [EnumTextValue("TipoRepositorioERP")]
        [ColumnEnum("TipoRepositorioERP", typeof(System.String), DbType.String, false, false, false, 20)]
        TipoRepositorioERP = 7,
        [EnumTextValue("UsaMPV")]
        [ColumnEnum("UsaMPV", typeof(System.Boolean), DbType.Boolean, false, false, false)]
        UsaMPV = 8,
        [EnumTextValue("ServirPedidoExpedido")]
        [ColumnEnum("ServirPedidoExpedido", typeof(System.Boolean), DbType.Boolean, false, false, false)]
        ServirPedidoExpedido = 9,
        /// <summary>
        /// The three Muestra members and UsaHistoricoFormula are the only Boolean members here with
        /// the third flag true; every other Boolean member has it false.
        /// </summary>
        [EnumTextValue("MuestraFabricacion")]
        [ColumnEnum("MuestraFabricacion", typeof(System.Boolean), DbType.Boolean, false, false, true)]
        MuestraFabricacion = 10,
        [EnumTextValue("MuestraExpedicion")]
        [ColumnEnum("MuestraExpedicion", typeof(System.Boolean), DbType.Boolean, false, false, true)]
        MuestraExpedicion = 11,
        [EnumTextValue("MuestraRecepcion")]
        [ColumnEnum("MuestraRecepcion", typeof(System.Boolean), DbType.Boolean, false, false, true)]
        MuestraRecepcion = 12,
        [EnumTextValue("IntegracionERPConsumos")]
        [ColumnEnum("IntegracionERPConsumos", typeof(System.Boolean), DbType.Boolean, false, false, false)]
        IntegracionERPConsumos = 13,
        /// <summary>
        /// IntegracionERPProduccion is Int32, not Boolean like IntegracionERP and
        /// IntegracionERPConsumos, and it sets the third flag while they do not.
        /// </summary>
        [EnumTextValue("IntegracionERPProduccion")]
        [ColumnEnum("IntegracionERPProduccion", typeof(System.Int32), DbType.Int32, false, false, true)]
        IntegracionERPProduccion = 14,
        [EnumTextValue("ExpedicionesStock")]
        [ColumnEnum("ExpedicionesStock", typeof(System.Int32), DbType.Int32, false, false, true)]
        ExpedicionesStock = 15,
        [EnumTextValue("LoteGenerado")]
        [ColumnEnum("LoteGenerado", typeof(System.String), DbType.String, false, false, true, 50)]
        LoteGenerado = 16,
        /// <summary>
        /// Generado is Int32 with the third flag false, while LoteGenerado just before it is a
        /// string of length 50 with the flag true.
        /// </summary>
        [EnumTextValue("Generado")]
        [ColumnEnum("Generado", typeof(System.Int32), DbType.Int32, false, false, false)]
        Generado = 17,
        [EnumTextValue("UsaHistoricoFormula")]
        [ColumnEnum("UsaHistoricoFormula", typeof(System.Boolean), DbType.Boolean, false, false, true)]
        UsaHistoricoFormula = 18,
    }

    /// <summary>
    /// The delegate's second parameter is GPConfiguracionEventArgs; the sender is typed only as
    /// object.
    /// </summary>
    public delegate void GPConfiguracionEventHandler(object sender, GPConfiguracionEventArgs e);
}
