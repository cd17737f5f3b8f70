/*
 * Gives PaletLoteLineaPedido, a PaletLoteLineaPedidoBase subclass, a parameterless constructor
 * that adds no setup of its own.
 */
namespace Obvobex.Altrix.Model
{
    using System;
    using Obvobex.Altrix.Model;
    using System.Xml.Serialization;

    public partial class PaletLoteLineaPedido : PaletLoteLineaPedidoBase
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
