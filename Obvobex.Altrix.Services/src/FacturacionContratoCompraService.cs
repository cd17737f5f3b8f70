/*
 * Keeps the EstadoFacturaEstimada status of a FacturacionContratoCompra in step with whether an
 * invoice is linked, then passes the entity to the base save. The collection overload sends every
 * item through that single-entity save, and Instance hands out one shared service object.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Core;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// The service class for the  FacturacionContratoCompra entity. 
	/// </summary>
	[CLSCompliant(true)]
	public  class FacturacionContratoCompraService : FacturacionContratoCompraServiceBase
	{
		private static FacturacionContratoCompraService instance;

		#region Constructor

		public FacturacionContratoCompraService()			
		{ }

		#endregion

        public override FacturacionContratoCompra Save(FacturacionContratoCompra entity)
        {
            if (entity.IdSysFactura != null)
            {
                // A linked invoice id always forces the Facturada status, whatever status the
                // entity had before.
                entity.EstadoFacturaEstimada = (int)EstadoFacturaEstimada.Facturada;
            }
            else
            {
                // Without a linked invoice, a Facturada status falls back to Facturable; any other
                // status is left unchanged.
                if (entity.EstadoFacturaEstimada == (int)EstadoFacturaEstimada.Facturada)
                {
                    entity.EstadoFacturaEstimada = (int)EstadoFacturaEstimada.Facturable;
                }
            }

            return base.Save(entity);
        }

        public override TList<FacturacionContratoCompra> Save(TList<FacturacionContratoCompra> entityCollection)
        {
            foreach (FacturacionContratoCompra entity in entityCollection)
            {
                // Each save's return value is ignored, and the same list that came in is returned.
                Save(entity);
            }

            return entityCollection;
        }

        public static FacturacionContratoCompraService Instance
        {
            get
            {
                if (instance == null)
                    instance = new FacturacionContratoCompraService();

                return instance;
            }
        }
    }
}
