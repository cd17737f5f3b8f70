namespace Obvobex.Zennolin.Model
{
    using System;
    using Obvobex.Zennolin.Model;
    using System.Xml.Serialization;

    /// <summary>
    /// The concrete pallet lot order line entity. All behaviour comes from
    /// PaletLoteLineaPedidoBase.
    /// </summary>
    [Serializable]
    [CLSCompliant(true)]
    public class PaletLoteLineaPedido : PaletLoteLineaPedidoBase
    {
        #region User Code for PaletLoteLineaPedido.class Preamble
        #endregion

        #region PaletLoteLineaPedido Constructors
        public PaletLoteLineaPedido()
        {
        }
        #endregion
    }
}
