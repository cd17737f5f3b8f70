/*
 * Adds a read-only bindable flag to LoteLineaPedidoBase, computed from IdDocCertificadoAnalisis.
 */
using System;

namespace Obvobex.Altrix.Model
{
	[System.Serializable]
	[System.CLSCompliant(true)]
    public class LoteLineaPedido : LoteLineaPedidoBase
	{
        public LoteLineaPedido()
        {
        }

        [System.ComponentModel.Bindable(true)]
        public bool CertificadoEmitido
        {
            // Null and empty both count as not emitted.
            get { return !string.IsNullOrEmpty(this.IdDocCertificadoAnalisis); }
        }
	}
}
