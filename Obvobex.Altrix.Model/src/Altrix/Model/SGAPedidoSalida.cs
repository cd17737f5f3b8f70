/*
 * Declares a serializable, CLS-compliant entity type that takes every member from
 * SGAPedidoSalidaBase, adding only a parameterless constructor that calls the base constructor.
 */
using System;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{
    [Serializable()]
    [System.CLSCompliant(true)]
    public class SGAPedidoSalida : SGAPedidoSalidaBase
    {
        #region Constructors
        public SGAPedidoSalida() : base()
        {
        }
        #endregion
    } // End of Class
} // End of Namespace
