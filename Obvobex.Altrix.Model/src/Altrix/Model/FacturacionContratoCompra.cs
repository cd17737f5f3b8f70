/*
 * Extends the purchase invoice entity with a bindable linked-invoice description that falls back
 * to a label built from IdFacturacionContratoVenta when no text is stored. HasDescripcionVinculada
 * reports only stored text.
 */
using System;
using System.ComponentModel;

namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// Clase FacturacionContratoCompra.
    /// Representa una instancia de la tabla 'dbo.FacturacionContrato'.
    /// </summary>
    [Serializable]
    [CLSCompliant(true)]
    public class FacturacionContratoCompra : FacturacionContratoCompraBase
    {
        #region Constructores
        public FacturacionContratoCompra()
        { }
        #endregion Constructores

        #region Miembros de Datos Privados
        private string descripcionVinculada = null;
        #endregion Miembros de Datos Privados

        #region Propiedades Públicas
        /// <summary>
        /// Devuelve o establece la descripción de la factura vinculada.
        /// </summary>
        [Bindable(true)]
        public string DescripcionVinculada
        {
            get
            {
                // For example, with no stored text and IdFacturacionContratoVenta = 42 this
                // returns "F. vinculada 42"; with neither, it returns the stored null or empty
                // value unchanged.
                if (string.IsNullOrEmpty(descripcionVinculada))
                    return IdFacturacionContratoVenta.HasValue ? string.Format("F. vinculada {0}", IdFacturacionContratoVenta) : descripcionVinculada;
                else
                    return descripcionVinculada;
            }
            set
            {
                descripcionVinculada = value;
            }
        }

        [Bindable(false)]
        public bool HasDescripcionVinculada
        {
            get
            {
                // Stays false while only the computed fallback label is shown.
                return !string.IsNullOrEmpty(descripcionVinculada);
            }
        }

        #endregion Propiedades Públicas
    }
}
