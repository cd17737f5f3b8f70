/*
 * Forwards changes to contracts, weighings, products, suppliers, production lines, stock and other
 * records to an external ERP service resolved from the application's services. Every public method
 * checks CheckERPIntegration before contacting the service, which needs the configuration flag and
 * a resolved IERPMgtService. The contract, product and supplier methods also need the IsMaster app
 * setting to be true. Most methods pass the service call to ConnectionScope.EnqueueOnThreadPool as
 * a lambda capturing the entity, while some call the service inline. Most methods catch and log
 * exceptions, so a failed check, queue or inline call usually does not reach the caller.
 */
using System;

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services.Factory.Core.Services;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Services.Factory.Utilities
{
    public static class ERPIntegration
    {
        /// <summary>
        /// Cached service instance, filled lazily by the Service property from the application's
        /// service registry.
        /// </summary>
        static IERPMgtService erpMgt;
        static IERPMgtService Service
        {
            get
            {
                // The lookup runs only while erpMgt is null. A null result is not remembered, so
                // every later access tries again until a service is registered.
                if (erpMgt == null)
                    erpMgt = AltrixApp.Services.Get<IERPMgtService>();
                return erpMgt;
            }
        }

        /// <summary>
        /// Read from the current configuration on each access rather than cached, so
        /// CheckERPIntegration sees the value in effect at call time.
        /// </summary>
        private static bool IntegracionERP
        {
            get
            {
                return GPConfiguracionService.Current.IntegracionERP;               
            }
        }

        #region Contrato de compra
        public static void InformaContrato(ContratosCompra contrato)
        {
            try
            {
                // IsMaster is read before any other check on every call. A null setting converts
                // to false, while text that is not True or False makes Convert.ToBoolean throw;
                // the catch below logs that and nothing is sent.
                bool IsMaster = Convert.ToBoolean(AltrixApp.Services.Get<ISettingsService>().GetAppKey("IsMaster"));
                // Only a master instance with integration active forwards contracts; in every
                // other case the method returns without notice. The lambda captures the contract
                // object itself, so the service sees its state when the work runs, not when it was
                // queued.
                if (contrato == null || !CheckERPIntegration() || !IsMaster)
                    return;
                // Se debe añadir a la cola para tratar en hilo
                ConnectionScope.EnqueueOnThreadPool(
                        () => Service.InformaContrato(contrato));
            }
            catch (Exception e)
            {
                AltrixApp.Logger.Error("Error en integración ERP, InformaContrato", e);
            }
        }

        public static void BorraContrato(ContratosCompra contrato)
        {
            try
            {
                // Same gate as InformaContrato, including the IsMaster read, which happens even
                // when the contract is null.
                bool IsMaster = Convert.ToBoolean(AltrixApp.Services.Get<ISettingsService>().GetAppKey("IsMaster"));
                if (contrato == null || !CheckERPIntegration() || !IsMaster)
                    return;
                // Se debe añadir a la cola para tratar en hilo
                ConnectionScope.EnqueueOnThreadPool(
                        () => Service.BorraContrato(contrato));
            }
            catch (Exception e)
            {
                AltrixApp.Logger.Error("Error en integración ERP, BorraContrato", e);
            }
        }
        #endregion
        /// <summary>
        /// Receptions skip the IsMaster check. An incomplete weighing is dropped silently rather
        /// than queued.
        /// </summary>
        public static void InformaRecepcion(GPPesadaEntrada pesada)
        {
            try
            {
                if (pesada == null || !CheckERPIntegration())
                    return;
                //Solo las pesadas que estén completas     
                if (pesada.PesadaCompleta)
                {
                    // Se debe añadir a la cola para tratar en hilo
                    ConnectionScope.EnqueueOnThreadPool(
                            () => Service.InformaRecepcion(pesada));
                }
            }
            catch (Exception e)
            {
                AltrixApp.Logger.Error("Error en integración ERP, InformeRecepcion", e);
            }
        }

        /// <summary>
        /// Unlike InformaRecepcion, the deletion is queued whether or not the weighing is complete.
        /// </summary>
        public static void BorraRecepcion(GPPesadaEntrada pesada)
        {
            try
            {
                if (pesada == null || !CheckERPIntegration())
                    return;
                // Se debe añadir a la cola para tratar en hilo
                ConnectionScope.EnqueueOnThreadPool(
                    () => Service.BorraRecepcion(pesada));
            }
            catch (Exception e)
            {
                AltrixApp.Logger.Error("Error en integración ERP, BorraRecepcion", e);
            }
        }

        public static void InformaProducto(GPArticulo producto)
        {
            try
            {
                bool IsMaster = Convert.ToBoolean(AltrixApp.Services.Get<ISettingsService>().GetAppKey("IsMaster"));
                if (producto == null || !CheckERPIntegration() || !IsMaster)
                    return;

                // Only articles whose IdTipoArticulo is 1 are sent. Any other type returns quietly
                // after the integration and IsMaster gate has passed.
                if (producto.IdTipoArticulo != 1)
                    return;
                // Se debe añadir a la cola para tratar en hilo
                ConnectionScope.EnqueueOnThreadPool(
                        () => Service.InformaProducto(producto));
            }
            catch (Exception e)
            {
                AltrixApp.Logger.Error("Error en integración ERP, InformaProducto", e);
            }
        }

        public static void BorraProducto(GPArticulo producto)
        {
            try
            {
                bool IsMaster = Convert.ToBoolean(AltrixApp.Services.Get<ISettingsService>().GetAppKey("IsMaster"));
                if (producto == null || !CheckERPIntegration() || !IsMaster)
                    return;
                // Same type filter as InformaProducto, so deletions of other article types never
                // reach the ERP service.
                if (producto.IdTipoArticulo != 1)
                    return;
                // Se debe añadir a la cola para tratar en hilo
                ConnectionScope.EnqueueOnThreadPool(
                        () => Service.BorraProducto(producto));
            }
            catch (Exception e)
            {
                AltrixApp.Logger.Error("Error en integración ERP, BorraProducto", e);
            }
        }

        public static void InformaProveedor(Proveedor proveedor)
        {
            try
            {
                // Suppliers follow the contract pattern: IsMaster and integration must both hold
                // before the call is queued.
                bool IsMaster = Convert.ToBoolean(AltrixApp.Services.Get<ISettingsService>().GetAppKey("IsMaster"));
                if (proveedor == null || !CheckERPIntegration() || !IsMaster)
                    return;
                // Se debe añadir a la cola para tratar en hilo
                ConnectionScope.EnqueueOnThreadPool(
                        () => Service.InformaProveedor(proveedor));
            }
            catch (Exception e)
            {
                AltrixApp.Logger.Error("Error en integración ERP, InformaProveedor", e);
            }
        }

        public static void BorraProveedor(Proveedor proveedor)
        {
            try
            {
                bool IsMaster = Convert.ToBoolean(AltrixApp.Services.Get<ISettingsService>().GetAppKey("IsMaster"));
                if (proveedor == null || !CheckERPIntegration() || !IsMaster)
                    return;
                // Se debe añadir a la cola para tratar en hilo
                ConnectionScope.EnqueueOnThreadPool(
                        () => Service.BorraProveedor(proveedor));
            }
            catch (Exception e)
            {
                AltrixApp.Logger.Error("Error en integración ERP, BorraProveedor", e);
            }
        }

        /// <summary>
        /// Unlike the reception methods, the service is called synchronously on the caller's
        /// thread. The caller waits for it, and any exception it throws is logged by the catch
        /// below.
        /// </summary>
        public static void InformaExpedicion(GPPesadaSalida pesada)
        {
            try
            {
                if (pesada == null || !CheckERPIntegration())
                    return;
                //Solo las pesadas que estén completas     
                if (pesada.PesadaCompleta)
                {
                    Service.InformaExpedicion(pesada);
                }
            }
            catch (Exception e)
            {
                AltrixApp.Logger.Error("Error en integración ERP, InformeExpedicion", e);
            }
        }

        public static void InformaStockJSON(TList<Stock> stock)
        {
            try
            {
                // Count is read before the integration check, so a null list throws and is logged,
                // and an empty list returns without consulting the configuration. A non-empty list
                // is sent whole in one synchronous call.
                if (stock.Count <= 0 || !CheckERPIntegration())
                    return;
                Service.InformaStockJSON(stock);
            }
            catch (Exception e)
            {
                AltrixApp.Logger.Error("Error en integración ERP, InformeExpedicion", e);
            }
        }

        /// <summary>
        /// Only complete weighings are sent for deletion, as in InformaExpedicion, but this call
        /// goes through the queue instead of running inline.
        /// </summary>
        public static void BorraExpedicion(GPPesadaSalida pesada)
        {
            try
            {
                if (pesada == null || !CheckERPIntegration())
                    return;
                //Solo las pesadas que estén completas     
                if (pesada.PesadaCompleta)
                {
                    // Se debe añadir a la cola para tratar en hilo
                    ConnectionScope.EnqueueOnThreadPool(
                        () => Service.BorraExpedicion(pesada));
                }
            }
            catch (Exception e)
            {
                AltrixApp.Logger.Error("Error en integración ERP, InformeExpedicion", e);
            }
        }

        /// <summary>
        /// This method and the ones after it up to InformaAlmacen call the service directly on the
        /// caller's thread and do not check IsMaster.
        /// </summary>
        public static void InformaDriver(GPConductor conductor)
        {
            try
            {
                if (conductor == null || !CheckERPIntegration())
                {
                    return;
                }
                Service.InformaDriver(conductor);
            }
            catch (Exception e)
            {
                AltrixApp.Logger.Error("Error en integración ERP, InformeDriver", e);
            }
        }

        public static void InformaCliente(Clientes cliente)
        {
            try
            {
                if (cliente == null || !CheckERPIntegration())
                    return;
                Service.InformaCliente(cliente);
            }
            catch (Exception e)
            {
                AltrixApp.Logger.Error("Error en integración ERP, InformeCliente", e);
            }
        }

        public static void InformaTransportista(Transportistas transportista)
        {
            try
            {
                if (transportista == null || !CheckERPIntegration())
                    return;
                Service.InformaTransportista(transportista);
            }
            catch (Exception e)
            {
                AltrixApp.Logger.Error("Error en integración ERP, InformeTransportista", e);
            }
        }

        public static void InformaCamion(GPCamion camion)
        {
            try
            {
                if (camion == null || !CheckERPIntegration())
                    return;
                Service.InformaCamion(camion);
            }
            catch (Exception e)
            {
                AltrixApp.Logger.Error("Error en integración ERP, InformeCamion", e);
            }
        }
        public static void InformaFamilia(Familias familia)
        {
            try
            {
                if (familia == null || !CheckERPIntegration())
                    return;
                Service.InformaFamilia(familia);
            }
            catch (Exception e)
            {
                AltrixApp.Logger.Error("Error en integración ERP, InformaFamilia", e);
            }
        }
        public static void InformaGranja(GPGranja granja)
        {
            try
            {
                if (granja == null || !CheckERPIntegration())
                    return;
                Service.InformaGranja(granja);
            }
            catch (Exception e)
            {
                AltrixApp.Logger.Error("Error en integración ERP, InformaGranja", e);
            }
        }

        public static void InformaAlmacen(GPSilo almacen)
        {
            try
            {
                if (almacen == null || !CheckERPIntegration())
                    return;
                Service.InformaAlmacen(almacen);
            }
            catch (Exception e)
            {
                AltrixApp.Logger.Error("Error en integración ERP, InformaGranja", e);
            }
        }

        /// <summary>
        /// The integration check runs once for the whole part, then each line is queued separately
        /// through InformaProduccionInternal. A part with no lines sends nothing.
        /// </summary>
        public static void InformaProduccion(ParteOF parte)
        {
            try
            {
                if (parte == null || !CheckERPIntegration())
                    return;
                foreach (var linea in parte.LineaParteOFCollection)
                {
                    InformaProduccionInternal(linea);
                }
            }
            catch (Exception e)
            {
                AltrixApp.Logger.Error("Error en integración ERP, Informa parte de Producción", e);
            }
        }

        /// <summary>
        /// There is no try block here, so exceptions from the check or from queuing reach the
        /// caller, unlike the ParteOF overload.
        /// </summary>
        public static void InformaProduccion(LineaParteOF linea)
        {
            if (linea == null || !CheckERPIntegration())
                return;
            InformaProduccionInternal(linea);        
        }

        /// <summary>
        /// Reports a line moved to a new destination: the old line is reported again with the
        /// negative of the new quantity, then the new line is reported. There is no try block, so
        /// exceptions reach the caller.
        /// </summary>
        public static void InformaCambioDestino(LineaParteOF nueva, LineaParteOF vieja)
        {
            if (!CheckERPIntegration())
                return;
            if (nueva == null)
                return;
            if (vieja != null)
            {
                // vieja is changed in place before it is queued. For example, nueva.Unidades 50
                // makes vieja.Unidades -50, and the caller's object keeps that value afterwards.
                // The old quantity is overwritten with the new line's quantity, not negated.
                vieja.Unidades = -nueva.Unidades;
                InformaProduccionInternal(vieja);
            }
            InformaProduccionInternal(nueva);
        }

        /// <summary>
        /// Each movement is queued on its own, unlike InformaStockJSON, which sends a whole list in
        /// one synchronous call.
        /// </summary>
        public static void InformaStock(MovimientoStock movimiento)
        {
            try
            {
                if (movimiento == null || !CheckERPIntegration())
                    return;
                // Se debe añadir a la cola para tratar en hilo
                ConnectionScope.EnqueueOnThreadPool(
                        () => Service.InformaStock(movimiento));
            }
            catch (Exception e)
            {
                AltrixApp.Logger.Error("Error en integración ERP, InformeRecepcion", e);
            }
        }

        #region Partes de producción
        /// <summary>
        /// Queues a work item that reads TipoArticuloParte when it runs and then queues the real
        /// service call through InformaConsumoInterno or InformaGeneradoInterno. Each line
        /// therefore passes through the queue twice, and its type is read at run time, not at call
        /// time.
        /// </summary>
        private static void InformaProduccionInternal(LineaParteOF linea)
        {
            // Se debe añadir a la cola para tratar en hilo
            ConnectionScope.EnqueueOnThreadPool(
                () =>
                {
                    // Any value other than Consumo is treated as generated output.
                    if (linea.TipoArticuloParte == (int)TipoArticuloParte.Consumo)
                        // Es un consumo, no filtramos por si tiene formulaciones ya que los padres nos llegaran igualmente 
                        // pero los hijos nos llegaran si son consumo interno.
                        InformaConsumoInterno(linea);
                    else
                        // Es un generado
                        InformaGeneradoInterno(linea);
                }
            );
        }

        // llamadas originarias, la de cambioDestino llama directamente a la Interna

        public static void InformaConsumo(LineaParteOF consumo)
        {
            try
            {
                // Direct entry for one consumption line. It skips the type test of the production
                // path and queues the consumption call whatever TipoArticuloParte holds.
                if (consumo == null || !CheckERPIntegration())
                    return;
                InformaConsumoInterno(consumo);
            }
            catch (Exception e)
            {
                AltrixApp.Logger.Error("Error en integración ERP, InformeConsumo", e);
            }
        }        

        public static void InformaGenerado(LineaParteOF generado)
        {
            try
            {
                // Generated lines go through the service's InformaProduccion call, the same call
                // the production path uses for every line that is not a consumption.
                if (generado == null || !CheckERPIntegration())
                    return;
                InformaGeneradoInterno(generado);
            }
            catch (Exception e)
            {
                AltrixApp.Logger.Error("Error en integración ERP, InformeGenerado", e);
            }
        } 
        #endregion
        #region Pesadas de producción
        /// <summary>
        /// This helper and the next one only queue. The lambdas have no handler of their own, so
        /// exceptions thrown by the service are not caught by any catch in this class.
        /// </summary>
        private static void InformaConsumoInterno(LineaParteOF consumo)
        {
            // Se debe añadir a la cola para tratar en hilo
            ConnectionScope.EnqueueOnThreadPool(
                () => Service.InformaConsumo(consumo)
                );
        }

        private static void InformaGeneradoInterno(LineaParteOF generado)
        {
            // Se debe añadir a la cola para tratar en hilo
            ConnectionScope.EnqueueOnThreadPool(
                () => Service.InformaProduccion(generado)
                );
        } 
        #endregion

        /// <summary>
        /// Queues the line as a weighing with no completeness or type check, unlike the reception
        /// and shipment weighing methods.
        /// </summary>
        public static void InformaPesada(LineaParteOF pesada)
        {
            try
            {
                if (pesada == null || !CheckERPIntegration())
                    return;
                // Se debe añadir a la cola para tratar en hilo
                ConnectionScope.EnqueueOnThreadPool(
                        () => Service.InformaPesada(pesada));
            }
            catch (Exception e)
            {
                AltrixApp.Logger.Error("Error en integración ERP, InformePesada", e);
            }
        }
        public static void InformaIncidencia(Incidencia incidencia)
        {
            try
            {
                if (incidencia == null || !CheckERPIntegration())
                    return;
                // Se debe añadir a la cola para tratar en hilo
                ConnectionScope.EnqueueOnThreadPool(
                        () => Service.InformaIncidencia(incidencia));
            }
            catch (Exception e)
            {
                AltrixApp.Logger.Error("Error en integración ERP, InformeIncidencia", e);
            }
        }

        /// <summary>
        /// The whole part is queued as one operation, whereas InformaProduccion queues each of its
        /// lines separately.
        /// </summary>
        public static void InformaOperacion(ParteOF operacion)
        {
            try
            {
                if (operacion == null || !CheckERPIntegration())
                    return;
                // Se debe añadir a la cola para tratar en hilo
                ConnectionScope.EnqueueOnThreadPool(
                        () => Service.InformaOperacion(operacion));
            }
            catch (Exception e)
            {
                AltrixApp.Logger.Error("Error en integración ERP, InformeIncidencia", e);
            }
        }

        public static void BorraOperacion(ParteOF operacion)
        {
            try
            {
                if (operacion == null || !CheckERPIntegration())
                    return;
                // Se debe añadir a la cola para tratar en hilo
                ConnectionScope.EnqueueOnThreadPool(
                        () => Service.BorraOperacion(operacion));
            }
            catch (Exception e)
            {
                AltrixApp.Logger.Error("Error en integración ERP, InformeExpedicion", e);
            }
        }
       
        /// <summary>
        /// Returns true only when the configuration enables integration and a service resolves.
        /// With integration off it returns false without resolving the service.
        /// </summary>
        internal static bool CheckERPIntegration()
        {
            // The else pairs with the inner if, so the warning is logged only when integration is
            // on but no service is found, and it repeats on every such call.
            if (IntegracionERP)
                if (Service != null)
                    return true;
                else
                    AltrixApp.Logger.Warn("No se ha encontrado el servicio de integración con ERP externo");
            return false;
        }
    }
}
