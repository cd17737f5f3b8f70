/*
 * Records outgoing weighings and keeps the delivery note (albarán), its lines and its lot lines in
 * step with each weighing. Save works inside one AxTransaction: it settles the weighing's status,
 * then creates or loads the albarán and its line, and rebuilds the lot lines from the weighing's
 * details. It then derives the medicated flag and production date, and saves the albarán, the
 * weighing, the details, the silo article and the alternative silos. The recipe, the load order
 * and the ERP are handled after the commit. Delete runs the same links in reverse, and the Create,
 * GetOrCreate and CreateAndSave methods build a weighing from an albarán line that already exists.
 * The isNewWeight field is set by Save and read by UpdateAlbaran and UpdateAlbaranCompleto, so
 * those helpers depend on Save having run first.
 */
#region Namespaces
using System;
using System.Collections.Generic;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services.Utilities;
#endregion

namespace Obvobex.Altrix.Services
{
    /// <summary>
	/// Provides Service methods for 'GPPesadaSalida'
	/// </summary>
	public class GPPesadaSalidaService : GPPesadaSalidaServiceBase
	{
        /// <summary>
        /// Set to true at the start of each Save and to false when the weighing already points to
        /// an albarán. UpdateAlbaran and UpdateAlbaranCompleto read it to decide whether the
        /// albarán dates are taken from the weighing's entry time. It lives on the singleton
        /// returned by Instance, so every caller of that instance shares it.
        /// </summary>
        bool isNewWeight;

        /// <summary>
		/// Provides Service methods for object 'GPPesadaSalida'
		/// </summary>
		public GPPesadaSalidaService()
		{
		}

        /// <summary>
        /// Saves the weighing together with its albarán, albarán lines, lot lines and details in
        /// one transaction. A failure before the commit restores PesadaCompleta and is rethrown.
        /// Failures while saving the recipe, updating the load order or informing the ERP are only
        /// logged.
        /// </summary>
        public override GPPesadaSalida Save(GPPesadaSalida entity)
        {
            // Holds the PesadaCompleta value from entry. The outer catch writes it back, so a
            // failed save does not leave the weighing marked complete by the step below. It is
            // overwritten only after ctx.Complete, at a point past which exceptions no longer
            // reach the outer catch.
            bool success = entity.PesadaCompleta;
            AxTransaction ctx;
            isNewWeight = true;
            using (ctx = new AxTransaction(entity))
            {
                try
                {
                    // A net weight on a weighing that is not yet complete is taken as the end of
                    // the weighing: it is marked complete and its status becomes Completada.
                    if (!entity.PesadaCompleta && entity.PesoNeto.HasValue)
                    {
                        entity.PesadaCompleta = true;
                        entity.EstadoPesada = (int)EstadoPesada.Completada;
                    }

                    // With no net weight the status becomes Guardada, unless it is Manual, which
                    // is kept.
                    if (!entity.PesoNeto.HasValue && entity.EstadoPesada != (int)EstadoPesada.Manual)
                        entity.EstadoPesada = (int)EstadoPesada.Guardada;
                    

                    // A complete weighing always leaves this step with an exit time, and one that
                    // is already set is not overwritten.
                    if (entity.PesadaCompleta && !entity.FechaHoraSalida.HasValue)
                        entity.FechaHoraSalida = DateTime.Now;
                    

                    Albaranes albaran = null;
                    if (!entity.IdSysAlbaran.HasValue)
                    {
                        //CreateAlbaran
                        albaran = CreateAlbaran(entity.IdSysCliente);
                        // The new albarán is not persisted here. It is saved later through
                        // AlbaranesService.Save, and its IdSysAlbaran is copied to the weighing at
                        // this point.
                        entity.IdSysAlbaran = albaran.IdSysAlbaran;
                    }
                    else
                    {
                        albaran = AlbaranesService.Instance.GetByIdSysAlbaran(entity.IdSysAlbaran.Value);
                        // The lines and their lot lines are loaded with the albarán because
                        // UpdateAlbaran, PosProcessMermas and the medicated check below search
                        // LineasAlbaranesCollection and each line's LoteLineaAlbaranCollection.
                        AlbaranesService.Instance.DeepLoad(albaran, true, DeepLoadType.IncludeChildren, typeof(TList<LineasAlbaranes>), typeof(TList<LoteLineaAlbaran>));
                        isNewWeight = false;
                    }

                    // The line is created against the albarán in memory and added to its
                    // collection. Its id is what later lookups by IdLineaAlbaran use.
                    if (!entity.IdLineaAlbaran.HasValue)
                        entity.IdLineaAlbaran = CreateLineaAlbaran(entity, albaran);
                    
                    // Weighings in sacks only refresh the albarán header. The other path also
                    // rebuilds one line and its lot lines per silo from the details.
                    if (entity.Sacos)
                        UpdateAlbaranCompleto(entity, albaran);
                    else
                        UpdateAlbaran(entity, albaran);
                    
                    // Starts at the current time. The detail loop below lowers it to the earliest
                    // manufacturing date found among the lots.
                    entity.FechaProduccion = DateTime.Now;
                    AltrixApp.Logger.DebugFormat("Expedicion.Save. After fechaproduccion. Medicado {0}, Albaran ({1}-{2})", entity.Medicado, albaran != null, entity.IdLineaAlbaran);
                    
                    // When the entity has no IdSysFormula value, the medicated check uses only the
                    // albarán line. Otherwise the formula id is passed as well.
                    if (EntityUtil.GetAnyPropertyValue(entity, "IdSysFormula") == null)
                        entity.Medicado = GPArticuloService.Instance.EsArticuloMedicado(albaran.LineasAlbaranesCollection.Find(LineasAlbaranesColumn.IdLineaAlbaran, entity.IdLineaAlbaran));
                    else
                    {
                        long? idSysFormula = (long?)EntityUtil.GetAnyPropertyValue(entity, "IdSysFormula");
                        if (idSysFormula != null)
                            entity.Medicado = GPArticuloService.Instance.EsArticuloMedicado(albaran.LineasAlbaranesCollection.Find(LineasAlbaranesColumn.IdLineaAlbaran, entity.IdLineaAlbaran), idSysFormula);
                        else
                            entity.Medicado = GPArticuloService.Instance.EsArticuloMedicado(albaran.LineasAlbaranesCollection.Find(LineasAlbaranesColumn.IdLineaAlbaran, entity.IdLineaAlbaran));
                    }
                    AltrixApp.Logger.DebugFormat("Expedicion.Save. After setMedicado. Medicado {0}, Albaran ({1}-{2})", entity.Medicado, albaran != null, entity.IdLineaAlbaran);
                    foreach (GPDetallePesadaSalida detalle in entity.GPDetallePesadaSalidaCollection)
                    {
                        detalle.IdSysPesada = entity.IdSysPesada;
                        // Once the weighing is medicated, no further lot is checked. While it is
                        // not, each detail's article and lot can switch it to true.
                        if(!entity.Medicado)
                        {
                            AltrixApp.Logger.DebugFormat("Expedicion.Save. Bucle setmedicado. Medicado {0}, item {1}-{2})", entity.Medicado, detalle.IdSysArticulo, detalle.IdLote);
                            entity.Medicado = GPArticuloService.Instance.EsArticuloMedicado(detalle.IdSysArticulo, detalle.IdLote);
                            AltrixApp.Logger.DebugFormat("Expedicion.Save. Bucle AFTERsetmedicado. Medicado {0}, item {1}-{2})", entity.Medicado, detalle.IdSysArticulo, detalle.IdLote);
                        }
                        AltrixApp.Logger.DebugFormat("Expedicion.Save. Bucle BeforeFecha. fecha {0}, item {1}-{2})", entity.FechaProduccion, detalle.IdSysArticulo, detalle.IdLote);
                        // Example: FechaProduccion starts at the current time; a lot made two days
                        // earlier moves it back to that date. A lot with no manufacturing date
                        // falls back to DateTime.Now, which is not earlier, so the date stays as
                        // it is.
                        var fechaOfArticulo = ParteOFService.Instance.GetFechaFabricacion(ArticulosService.Instance.GetIdArticulo(detalle.IdSysArticulo), detalle.IdLote);
                        var fechaArticulo = fechaOfArticulo ?? DateTime.Now;
                        if (fechaArticulo < entity.FechaProduccion)
                        {
                            entity.FechaProduccion = fechaOfArticulo ?? DateTime.Now;
                        }

                        AltrixApp.Logger.DebugFormat("Expedicion.Save. Bucle AfterFecha. fecha {0}, item {1}-{2})", entity.FechaProduccion, detalle.IdSysArticulo, detalle.IdLote);
                    }
                    
                    AltrixApp.Logger.DebugFormat("Expedicion.Save. Before ALBARANsave. Medicado {0}, Albaran ({1}-{2})", entity.Medicado, albaran != null, entity.IdLineaAlbaran);
                    // The albarán is saved before PosProcessMermas and before the weighing itself,
                    // so both work from the line and lot lines as they now stand.
                    AlbaranesService.Instance.Save(albaran);

                    // Aligns the weighing's details with the lot lines of its albarán line before
                    // the details are saved below.
                    PosProcessMermas(entity, albaran);

                    AltrixApp.Logger.DebugFormat("Expedicion.Save. Before save. Medicado {0}, Albaran ({1}-{2})", entity.Medicado, albaran != null, entity.IdLineaAlbaran);
                    base.Save(entity);
                    AltrixApp.Logger.DebugFormat("Expedicion.Save. After save. Medicado {0}, Albaran ({1}-{2})", entity.Medicado, albaran != null, entity.IdLineaAlbaran);

                    GPDetallePesadaSalidaService.Instance.Save(entity.GPDetallePesadaSalidaCollection);
                    AltrixApp.Logger.DebugFormat("Expedicion.Save. After save detalles. Medicado {0}, Albaran ({1}-{2})", entity.Medicado, albaran != null, entity.IdLineaAlbaran);

                    // Records in the origin silo the weighing's article and the formula currently
                    // read for that silo.
                    GPSiloService.Instance.UpdateArticulo(entity.IdSysSiloOrigen, entity.IdSysArticulo, GPSiloService.Instance.GetIdSysFormula(entity.IdSysSiloOrigen));
                    AltrixApp.Logger.DebugFormat("Expedicion.Save. After update articulo. Medicado {0}, Albaran ({1}-{2})", entity.Medicado, albaran != null, entity.IdLineaAlbaran);

                    SilosAlternativosService.Instance.Save(entity.SilosAlternativosCollectionGetByIdTabla);

                    // After the commit, success takes the final PesadaCompleta. Anything that
                    // fails from here on is logged by the inner catch and does not undo the save.
                    ctx.Complete();
                    success = entity.PesadaCompleta;
                    try
                    {
                        // A recipe is generated and saved only for medicated weighings. The load
                        // order is updated in either case.
                        if (entity.Medicado)
                        {
                            AltrixApp.Logger.DebugFormat("Expedicion.Save. before save receta. Medicado {0}, Albaran ({1}-{2})", entity.Medicado, albaran != null, entity.IdLineaAlbaran);
                            GPRecetaService.Instance.Save(GPRecetaService.Instance.Get(entity));
                            AltrixApp.Logger.DebugFormat("Expedicion.Save. After save receta. Medicado {0}, Albaran ({1}-{2})", entity.Medicado, albaran != null, entity.IdLineaAlbaran);
                        }

                        UpdateOrdenCarga(entity);
                    }
                    catch (Exception e)
                    {
                        AltrixApp.Logger.Error("Error generando RECETA de expedicion:" + e.Message + (e.InnerException != null ? Environment.NewLine + e.InnerException.Message : string.Empty), e.InnerException ?? e);
                    }
                }
                catch (Exception e)
                {
                    // Logs the failure, puts PesadaCompleta back to its value on entry, and
                    // rethrows the inner exception when there is one, otherwise the caught
                    // exception.
                    AltrixApp.Logger.Error("Error guardando la pesada de salida:" + e.Message + (e.InnerException != null ? Environment.NewLine + e.InnerException.Message : string.Empty), e.InnerException ?? e);
                    entity.PesadaCompleta = success;
                    throw e.InnerException != null ? e.InnerException : e;
                    
                }
            }
            AltrixApp.Logger.DebugFormat("Expedicion.Save. After ALL receta. Medicado {0}, pesada {1}", entity.Medicado, success);

            try
            {
                // Runs after the transaction scope has ended, so an ERP failure is logged and the
                // weighing is still returned as saved.
                Factory.Utilities.ERPIntegration.InformaExpedicion(entity);
            }
            catch (Exception e)
            {
                AltrixApp.Logger.Error("Error informando expedicion para INTEGRACION ERP:" + e.Message + (e.InnerException != null ? Environment.NewLine + e.InnerException.Message : string.Empty), e.InnerException ?? e);
            }

            return entity;
        }
        
        /// <summary>
        /// Finds the node id of the load-tunnel asset whose NodePath is a prefix of the NodePath of
        /// the silo asset named like the given silo. In other words, it returns the tunnel above
        /// that silo in the organisation tree.
        /// </summary>
        public int? IdTunelCarga(int idSysSilo)
        {
            return QueryService.ExecuteScalar<int?>(string.Format(@"select oat.IdNode
            from organizacionactivo oat
            inner join GPSilo s inner join organizacionactivo oas on oas.idtipoactivo={1} and oas.Nombre=s.Silo
            on oas.NodePath like  oat.NodePath+'%'
            where oat.idtipoactivo={2} and s.idsyssilo={0}", idSysSilo, TipoActivo.SILO, TipoActivo.TUNELCARGA));
        }
        
        /// <summary>
        /// Moves the first load order line linked to this weighing to Finalizada when the weighing
        /// is complete, or to EnCargaYSalida when it is not. Nothing happens when no line is
        /// linked.
        /// </summary>
        private void UpdateOrdenCarga(GPPesadaSalida entity)
        {
            var idLineaOrden = QueryService.ExecuteScalar<long?>("SELECT TOP 1 IdLineaOrdenCarga FROM GPLineaOrdenCarga WHERE IdSysPesada=" + entity.IdSysPesada.ToString());
            if (idLineaOrden.HasValue)
            {
                GPOrdenCargaService.Instance.ActualizaEstadoLinea(idLineaOrden.Value, entity.IdSysPesada, entity.PesadaCompleta ? (int)EstadoLineaOrdenCarga.Finalizada : (int)EstadoLineaOrdenCarga.EnCargaYSalida);
            }
        }
        /// <summary>
        /// Builds an albarán in memory from the client found by IdSysEmpresa, copying the client's
        /// matching values into it. The caller is responsible for saving it.
        /// </summary>
        private Albaranes CreateAlbaran(long idSysCliente)
        {
            Clientes cliente = ClientesService.Instance.GetByIdSysEmpresa(idSysCliente);

            Albaranes albaran = AppService.Create<Albaranes>();
            EntityUtil.CopyEntityValues(cliente, albaran);

            // An albarán whose copied currency is empty takes the configured default currency.
            if (string.IsNullOrEmpty(albaran.IdMoneda))
                albaran.IdMoneda = AltrixContext.Default.Config.IdMoneda;
                
            // The exchange factor is the currency's CambioMonedaEuro, or 1 when that value is
            // null.
            albaran.FactorCambioDivisas = (MonedasService.Instance.GetByIdMoneda(albaran.IdMoneda).CambioMonedaEuro).GetValueOrDefault(decimal.One);
            return albaran;
        }

        /// <summary>
        /// Creates the albarán line for the weighing's origin silo and returns only its id.
        /// </summary>
        private long CreateLineaAlbaran(GPPesadaSalida entity, Albaranes albaran)
        {
            var linea = CreateLineaAlbaran(entity, albaran, entity.IdSysSiloOrigen);
            return linea.IdLineaAlbaran;
        }

        /// <summary>
        /// Adds a new line to the albarán in memory, copying the albarán's values and then setting
        /// the article, silo, units and kilogram base unit.
        /// </summary>
        private LineasAlbaranes CreateLineaAlbaran(GPPesadaSalida entity, Albaranes albaran, int idSysSilo)
        {
            LineasAlbaranes linea = AppService.Create<LineasAlbaranes>();
            albaran.LineasAlbaranesCollection.Add(linea);
            EntityUtil.CopyEntityValues(albaran, linea);

            linea.IdArticulo = ArticulosService.Instance.GetIdArticulo(entity.IdSysArticulo);
            linea.IdSysAlmacen = idSysSilo;
            // Example: with no net weight and a tare of 12000, the line gets 12000 units. With
            // neither value present it gets 1.
            linea.Unidades = entity.PesoNeto ?? entity.Tara ?? 1;
            linea.IdUnidadBase = "kg"; 

            // The company is first looked up as class CL by the client code. If that fails, the
            // client's IdSysEmpresa is read from Clientes and used for a second lookup.
            var empresa = EmpresasService.Instance.GetByClaseEmpresaIdEmpresa("CL", albaran.IdCliente);
            long? IdSysEmpresa = null;
            if (empresa==null)
            {
                IdSysEmpresa = QueryService.ExecuteScalar<long?>("Clientes", "IdSysEmpresa", albaran.IdCliente);
                if (IdSysEmpresa != null)
                {
                    empresa = EmpresasService.Instance.GetByIdSysEmpresa(IdSysEmpresa.Value);
                }
            }
            // Document line data is set only when a company was found. When the first lookup
            // succeeded, IdSysEmpresa is still null here, so zero is passed together with the
            // company's language.
            if (empresa!=null)
            ArticulosService.Instance.SetDocumentLineData(linea, GPArticuloService.Instance.GetIdArticulo(entity.IdSysArticulo), null, IdSysEmpresa.GetValueOrDefault(), empresa.IdIdioma);
            return linea;
        }

        /// <summary>
        /// Copies the vehicle, carrier, dates, order and shipping address onto the albarán. It then
        /// rebuilds the line and lot lines from the details, grouped by silo. On a complete
        /// weighing it also removes lines that ended up with no lots.
        /// </summary>
        private bool UpdateAlbaran(GPPesadaSalida entity, Albaranes albaran)
        {
            albaran.MatriculaVehiculo = entity.MatriculaVehiculo;
            // For a new weighing the albarán, delivery and arrival dates come from the weighing's
            // entry time. For an existing one, the delivery and arrival dates are set to the
            // albarán's own date.
            albaran.FechaAlbaran = isNewWeight ? entity.FechaHoraEntrada : albaran.FechaAlbaran;
            albaran.IdTransportista = entity.IdTransportista;
            albaran.FechaEntrega = isNewWeight ? entity.FechaHoraEntrada : albaran.FechaAlbaran;
            albaran.FechaHoraCarga = entity.FechaHoraSalida;
            albaran.HoraLlegadaVehiculo = isNewWeight ? entity.FechaHoraEntrada : albaran.FechaAlbaran;
            albaran.HoraSalidaVehiculo = entity.FechaHoraSalida;

            LineasPedidos lineaPedido = null;
            if (entity.IdLineaPedido != null)
            {
                lineaPedido = LineasPedidosService.Instance.GetByIdLineaPedido(entity.IdLineaPedido.Value);
                if (lineaPedido != null)
                {
                    // The order id found from the order line is written to both the weighing and
                    // the albarán.
                    entity.IdSysPedido = albaran.IdSysPedido = lineaPedido.IdSysPedido;
                }
            }

            // The shipping address fields are copied only when the farm's domicile exists.
            // Otherwise the albarán keeps its current address.
            if (entity.IdSysGranja.HasValue)
            {
                var granja = DomiciliosService.Instance.GetByIdDomicilio(entity.IdSysGranja.Value);
                if(granja!=null)
                {
                    albaran.IdDomicilioEnvio = granja.IdDomicilio; 
                    albaran.DireccionEnvio = granja.Direccion;
                    albaran.CodigoPostalEnvio = granja.CodigoPostal; 
                    albaran.MunicipioEnvio = granja.Municipio;
                    albaran.ProvinciaEnvio = granja.Provincia;
                    albaran.IdPaisEnvio = granja.IdPais;
                }
            }

            //Linea

            Articulos articulo = AxCache.GetEntity<Articulos>("IdSysObject", entity.IdSysArticulo);
			// The dictionary holds one line per silo id, and unidadesLinea keeps that line's units
			// as they were when it was fetched. Consecutive details from the same silo reuse the
			// current line without another lookup.
			var linea = null as LineasAlbaranes;
			var dicLineasAlbaran = new Dictionary<int, LineasAlbaranes>();
			var unidadesLinea = 0M;
            foreach (GPDetallePesadaSalida detalle in entity.GPDetallePesadaSalidaCollection)
            {
                if (linea == null || linea.IdSysAlmacen != detalle.IdSysSilo)
                {
                    // A silo is fetched through GetLineaAlbaran only once. That call also clears
                    // the old lot lines and sets the line's units to the silo total. Later details
                    // from the same silo read the line back from the dictionary.
                    if (!dicLineasAlbaran.ContainsKey(detalle.IdSysSilo.Value)) {
						dicLineasAlbaran.Add(detalle.IdSysSilo.Value, GetLineaAlbaran(entity, detalle.IdSysSilo.Value, albaran, lineaPedido));
                    }
									
					linea = dicLineasAlbaran[detalle.IdSysSilo.Value];
					unidadesLinea = linea.Unidades;
                }
			
                linea.IdSysFormula = detalle.IdSysFormula;
                // Restores the units saved when the line was fetched, so every detail of a silo
                // leaves the line with the same total.
                linea.Unidades = unidadesLinea;
                // Each detail becomes one lot line, carrying the line's values, the detail's lot,
                // units and silo, and its own medicated flag.
                LoteLineaAlbaran ll = new LoteLineaAlbaran();
                EntityUtil.CopyEntityValues(linea, ll);
                ll.IdLote = detalle.IdLote;
                ll.Unidades = detalle.Unidades;
                ll.Medicado = GPArticuloService.Instance.EsArticuloMedicado(detalle.IdSysArticulo, detalle.IdLote);
                ll.IdSysAlmacen = detalle.IdSysSilo;
                linea.LoteLineaAlbaranCollection.Add(ll);

                Stock stock = null;
                // The stock row is searched with the formula when the line has one, and without it
                // otherwise.
                if (linea.IdSysFormula == null)
                    stock = StockService.Instance.GetByIdArticuloIdSysAlmacenIdLote(linea.IdArticulo, detalle.IdSysSilo.GetValueOrDefault(), detalle.IdLote);
                else
                    stock = StockService.Instance.GetByIdArticuloIdSysAlmacenIdLoteIdSysFormula(linea.IdArticulo, detalle.IdSysSilo.GetValueOrDefault(), detalle.IdLote, linea.IdSysFormula);

                if (stock != null)
                {
                    // The cost is the stock price when it is positive, otherwise the article's
                    // cost price. It is converted from the stock's price unit (or the article's,
                    // or t) to the article's price unit, or t.
                    ll.PrecioCoste = ConversionUnidadesService.GetPrice(stock.Precio > 0M ? stock.Precio : articulo.PrecioCoste, stock.IdUnidadPrecio ?? articulo.IdUnidadPrecio ?? "t", articulo.IdUnidadPrecio ?? "t");
                }
            }

            // The details are put in IdSysDetallePesada order before the albarán and details are
            // saved.
            entity.GPDetallePesadaSalidaCollection.Sort("IdSysDetallePesada");

            if (entity.PesadaCompleta)
            {
                int idx = 0;
                // The index advances only when a line is kept, because RemoveAt shifts the
                // following lines down. Each line without lot lines is removed from the
                // collection.
                while (idx < albaran.LineasAlbaranesCollection.Count)
                {
                    if (albaran.LineasAlbaranesCollection[idx].LoteLineaAlbaranCollection.Count == 0)
                    {

                        // If the weighing pointed to a removed line, the reference is cleared. An
                        // existing weighing is saved straight away so that it no longer refers to
                        // that line.
                        if (entity.IdLineaAlbaran == albaran.LineasAlbaranesCollection[idx].IdLineaAlbaran)
                        {
                            entity.IdLineaAlbaran = null;
                            if (!entity.IsNew)
                                base.Save(entity);
                        }
                        albaran.LineasAlbaranesCollection.RemoveAt(idx);
                    }
                    else
                        idx++;
                }
                
                // A weighing left without a line is pointed at the first line that remains.
                if (entity.IdLineaAlbaran == null && albaran.LineasAlbaranesCollection.Count > 0 && albaran.LineasAlbaranesCollection[0].IdLineaAlbaran != entity.IdLineaAlbaran)
                    entity.IdLineaAlbaran = albaran.LineasAlbaranesCollection[0].IdLineaAlbaran;
            }
            return true;
        }

        /// <summary>
        /// Used for sack weighings. It applies the same header, order and shipping address updates
        /// as UpdateAlbaran but leaves the lines and lot lines as they are. The only line change is
        /// that a complete weighing with no line takes the albarán's first line.
        /// </summary>
        private bool UpdateAlbaranCompleto(GPPesadaSalida entity, Albaranes albaran)
        {
            albaran.MatriculaVehiculo = entity.MatriculaVehiculo;
            albaran.FechaAlbaran = isNewWeight ? entity.FechaHoraEntrada : albaran.FechaAlbaran;
            albaran.IdTransportista = entity.IdTransportista;
            albaran.FechaEntrega = isNewWeight ? entity.FechaHoraEntrada : albaran.FechaAlbaran;
            albaran.FechaHoraCarga = entity.FechaHoraSalida;
            albaran.HoraLlegadaVehiculo = isNewWeight ? entity.FechaHoraEntrada : albaran.FechaAlbaran;
            albaran.HoraSalidaVehiculo = entity.FechaHoraSalida;

            LineasPedidos lineaPedido = null;
            if (entity.IdLineaPedido != null)
            {
                lineaPedido = LineasPedidosService.Instance.GetByIdLineaPedido(entity.IdLineaPedido.Value);
                if (lineaPedido != null)
                {
                    entity.IdSysPedido = albaran.IdSysPedido = lineaPedido.IdSysPedido;
                }
            }

            if (entity.IdSysGranja.HasValue)
            {
                var granja = DomiciliosService.Instance.GetByIdDomicilio(entity.IdSysGranja.Value);
                if (granja != null)
                {
                    albaran.IdDomicilioEnvio = granja.IdDomicilio;
                    albaran.DireccionEnvio = granja.Direccion;
                    albaran.CodigoPostalEnvio = granja.CodigoPostal;
                    albaran.MunicipioEnvio = granja.Municipio;
                    albaran.ProvinciaEnvio = granja.Provincia;
                    albaran.IdPaisEnvio = granja.IdPais;
                }
            }

            Articulos articulo = AxCache.GetEntity<Articulos>("IdSysObject", entity.IdSysArticulo);

            {
                entity.GPDetallePesadaSalidaCollection.Sort("IdSysDetallePesada");

                if (entity.PesadaCompleta)
                {
                    if (entity.IdLineaAlbaran == null && albaran.LineasAlbaranesCollection.Count > 0 && albaran.LineasAlbaranesCollection[0].IdLineaAlbaran != entity.IdLineaAlbaran)
                        entity.IdLineaAlbaran = albaran.LineasAlbaranesCollection[0].IdLineaAlbaran;
                }
            }
            return true;
        }

        /// <summary>
        /// Returns the albarán line for one silo: the weighing's own line when the albarán holds
        /// it, otherwise a new line for that silo. The line is then refreshed from the order line
        /// and the article, and its units are set to the silo's total.
        /// </summary>
        private LineasAlbaranes GetLineaAlbaran(GPPesadaSalida entity, int idSysSilo, Albaranes albaran, LineasPedidos lineaPedido)
        {
            var linea = albaran.LineasAlbaranesCollection.Find("IdLineaAlbaran", entity.IdLineaAlbaran);
            if (linea == null)
                linea = CreateLineaAlbaran(entity, albaran, idSysSilo);
            
            if (lineaPedido != null)
            {
                // When there is an order line its matching values are copied over the line, and
                // the base unit is then set back to kg.
                EntityUtil.CopyEntityValues(lineaPedido, linea);
                linea.IdUnidadBase = "kg";

                // Relies on UpdateAlbaran having set albaran.IdSysPedido from the same order line
                // before this call.
                var pedido = PedidosService.Instance.GetByIdSysPedido(albaran.IdSysPedido.Value);
                if (pedido != null)
                {
                    albaran.IdPedido = pedido.IdPedido;
                    albaran.EjercicioPedido = pedido.EjercicioPedido;
                }
            }

            ArticulosService.Instance.SetDocumentLineData(linea, GPArticuloService.Instance.GetIdArticulo(entity.IdSysArticulo), albaran.IdCliente, "CL");
            
            var totalLinea = 0M;
            // Example: details of 400 and 600 in this silo and 200 in another silo give a total of
            // 1000. When no detail of this silo has units, the line keeps its current units.
            entity.GPDetallePesadaSalidaCollection.ForEach(action =>
            {
                if (action.IdSysSilo == idSysSilo)
                    totalLinea += action.Unidades;
            });
            // Actualizamos a la linea el total de lo que hay en el silo sea cual sea el articulo, por las mezclas, si se pone las unidades totales del pedido, en las formulas
            // en las que el articulo entra con bajas dosificaciones, el sumatorio de la dosificacion real aplicada en el silo, puede ser hasta 100 veces mas cantidad de la real, 
            if (totalLinea > 0M)
                linea.Unidades = totalLinea;

            linea.IdSysAlmacen = idSysSilo;
            
            // Every lot line the line holds at this point is marked for deletion, so the lot lines
            // that UpdateAlbaran adds afterwards take their place.
            linea.LoteLineaAlbaranCollection.ForEach(action => action.MarkToDelete());
            return linea;
        }

        /// <summary>
        /// Deletes a weighing. A null entity counts as deleted, and a weighing without an albarán
        /// line goes straight to the base delete. Otherwise, inside one transaction, it unlinks the
        /// load order, removes the details, the weighing, the recipe and the line, and removes the
        /// albarán once no lines are left.
        /// </summary>
        public override bool Delete(GPPesadaSalida entity)
        {
            if (entity == null)
                return true;

            if (entity.IdLineaAlbaran.HasValue == false)
                return base.Delete(entity);
            
            using (AxTransaction trx = new AxTransaction())
            {
                // A linked load order line is set back to Pendiente with no weighing, and then the
                // order's own state is recalculated.
                var idOrdenCarga = QueryService.ExecuteScalar<long?>("SELECT TOP 1 IdOrdenCarga FROM GPLineaOrdenCarga WHERE IdSysPesada=" + entity.IdSysPesada.ToString());
                if (idOrdenCarga != null)
                {
                    QueryService.ExecuteNonQuery(string.Format(@"UPDATE GPLineaOrdenCarga 
SET IdSysPesada=null,
EstadoLineaOrdenCarga = {1:d}
WHERE IdSysPesada={0}", entity.IdSysPesada, EstadoLineaOrdenCarga.Pendiente));
                    GPOrdenCargaService.Instance.ActualizaEstado(idOrdenCarga.Value);
                }

                //Si se puede borrar, el detalle ya esta borrado
                if (entity.GPDetallePesadaSalidaCollection.Count == 0)
                {
                    // Details are reloaded from the database when the collection is empty, so the
                    // ERP deletion receives them before the SQL below removes them.
                    var collection = GPDetallePesadaSalidaService.Instance.GetByIdSysPesada(entity.IdSysPesada);
                    foreach (GPDetallePesadaSalida detalle in collection)
                        entity.GPDetallePesadaSalidaCollection.Add(detalle);

                    Factory.Utilities.ERPIntegration.BorraExpedicion(entity);
                }

                // The details are removed with SQL before the weighing, and the weighing is
                // removed before the recipe and the albarán line it refers to.
                QueryService.ExecuteNonQuery("DELETE GPDetallePesadaSalida WHERE IdSysPesada=" + entity.IdSysPesada.ToString());
                
                base.Delete(entity);
                GPRecetaService.Instance.Delete(entity.IdLineaAlbaran.Value);
                var linea = LineasAlbaranesService.Instance.GetByIdLineaAlbaran(entity.IdLineaAlbaran.Value);
                //Borramos la línea
                if (linea != null)
                    LineasAlbaranesService.Instance.Delete(linea);

                //Si no hay algabaranes, se borra el albarán
                if (linea != null)
                {
                    // Counts the lines left on the albarán after this one was deleted. A count of
                    // zero, or no result, means the albarán itself is deleted.
                    var cantLineas = QueryService.ExecuteScalar<int?>(@"SELECT COUNT(IDLINEAALBARAN) FROM LineasAlbaranes WHERE IDSYSALBARAN=" + linea.IdSysAlbaran.Value.ToString()).GetValueOrDefault(0);
                    if (cantLineas == 0)
                    {
                        var albaran = AlbaranesService.Instance.GetByIdSysAlbaran(linea.IdSysAlbaran.Value);
                        if (albaran != null)
                            AlbaranesService.Instance.Delete(albaran);
                    }
                }
                
                trx.Complete();
                return true;
            }
        }

        /// <summary>
        /// Returns the id of the oldest incomplete weighing, by entry time, for the vehicle plate,
        /// or null when there is none. Single quotes in the plate are doubled before the SQL is
        /// built.
        /// </summary>
        public long? GetEnCurso(string matricula)
        {
            var idPesada = QueryService.ExecuteScalar<long?>(string.Format("SELECT TOP 1 IdSysPesada from GPPesadaSalida WHERE PesadaCompleta=0 AND MatriculaVehiculo='{0}' ORDER BY FechaHoraEntrada", EscapeSqlLiteral(matricula)));
            return idPesada;
        }

        /// <summary>
        /// With two arguments this overload is the one chosen, and it forwards null for both the
        /// driver and the carrier.
        /// </summary>
        public GPPesadaSalida CreateAndSave(LineasAlbaranes linea, bool saco)
        {
            return CreateAndSave(linea, saco, null, null);
        }

        /// <summary>
        /// Returns the existing weighing of the line with its details reloaded. If there is none,
        /// it builds a finished weighing with one detail per lot line, saves it through the base
        /// save (without any albarán update), and informs the ERP, only logging an ERP failure.
        /// </summary>
        public GPPesadaSalida CreateAndSave(LineasAlbaranes linea, bool saco, long? idSysConductor = null, string IdTransportista = null)
        {
            if (linea == null)
                throw new Exception("No existe el albarán");
            GPPesadaSalida pesada = null;

            var pesadas = GetByIdLineaAlbaran(linea.IdLineaAlbaran);
            if (pesadas.Count > 0)
                pesada = pesadas[0];
            if (pesada != null)
            {
                pesada.GPDetallePesadaSalidaCollection = GPDetallePesadaSalidaService.Instance.GetByIdSysPesada(pesada.IdSysPesada);
                return pesada;
            }

            // Create throws when the line is missing or has no lot lines. The gross weight is then
            // cleared, while the net weight copied by Create is kept.
            pesada = GPPesadaSalidaService.Instance.Create(linea);
            pesada.Sacos = saco;
            pesada.PesadaFinalizada = true;
            pesada.IdSysConductor = idSysConductor;
            pesada.IdTransportista = IdTransportista;
            pesada.PesoBruto = null;
            
            foreach (LoteLineaAlbaran ll in linea.LoteLineaAlbaranCollection)
            {
                GPDetallePesadaSalida detalle = AppService.Create<GPDetallePesadaSalida>();
                detalle.IdSysPesada = pesada.IdSysPesada;
                detalle.IdSysArticulo = pesada.IdSysArticulo;
                detalle.IdLote = ll.IdLote;
                detalle.Unidades = ll.Unidades;
                detalle.IdSysSilo = ll.IdSysAlmacen;
                pesada.GPDetallePesadaSalidaCollection.Add(detalle);
                // The weighing becomes medicated as soon as any lot line is medicated, and it
                // never goes back to false in this loop.
                if (ll.Medicado && pesada.Medicado == false)
                    pesada.Medicado = true;

                var fechaOfArticulo = ParteOFService.Instance.GetFechaFabricacion(ArticulosService.Instance.GetIdArticulo(pesada.IdSysArticulo), ll.IdLote);
                // FechaProduccion has not been set by Create, so at first it compares as now.
                // Example: a lot made yesterday gives yesterday, and a later lot made last week
                // moves the date to last week.
                if ((fechaOfArticulo ?? DateTime.Now) < (pesada.FechaProduccion ?? DateTime.Now))
                {
                    pesada.FechaProduccion = fechaOfArticulo ?? DateTime.Now;
                }
            }
            base.Save(pesada);
            GPDetallePesadaSalidaService.Instance.Save(pesada.GPDetallePesadaSalidaCollection);

            try
            {
                Factory.Utilities.ERPIntegration.InformaExpedicion(pesada);
            }
            catch (Exception e)
            {
                AltrixApp.Logger.Error("Error informando expedicion para INTEGRACION ERP:" + e.Message + (e.InnerException != null ? Environment.NewLine + e.InnerException.Message : string.Empty), e.InnerException ?? e);
            }

            return pesada;
        }

        /// <summary>
        /// Returns the first weighing already linked to the line. Otherwise it loads the line and
        /// hands over to the overload that takes a line, which throws if the line does not exist.
        /// </summary>
        public GPPesadaSalida GetOrCreate(long idLineaAlbaran)
        {
            GPPesadaSalida pesada = null;
            var pesadas = GetByIdLineaAlbaran(idLineaAlbaran);
            if (pesadas.Count > 0)
                pesada = pesadas[0];

            if (pesada != null)
                return pesada;
            
            LineasAlbaranes linea = LineasAlbaranesService.Instance.GetByIdLineaAlbaran(idLineaAlbaran);
            return GetOrCreate(linea);
        }

        /// <summary>
        /// Returns the first weighing linked to the line, or a new weighing built by Create. The
        /// new one is not saved.
        /// </summary>
        public GPPesadaSalida GetOrCreate(LineasAlbaranes linea)
        {
            if (linea == null)
                throw new Exception("No existe el albarán");

            GPPesadaSalida pesada = null;
            var pesadas = GetByIdLineaAlbaran(linea.IdLineaAlbaran);
            if (pesadas.Count > 0)
                pesada = pesadas[0];

            if (pesada != null)
                return pesada;

            pesada = GPPesadaSalidaService.Instance.Create(linea);
            return pesada;
        }

        public GPPesadaSalida Create(long idLineaAlbaran)
        {
            var linea = LineasAlbaranesService.Instance.GetByIdLineaAlbaran(idLineaAlbaran);
            return Create(linea);
        }

        /// <summary>
        /// Builds an unsaved, complete weighing from an albarán line. It throws when the line is
        /// null or has no lot lines.
        /// </summary>
        public GPPesadaSalida Create(LineasAlbaranes linea)
        {
            if (linea == null)
                throw new Exception("Debe seleccionar una línea del albarán");

            GPPesadaSalida pesada = null;

            // The albarán is taken from the line's loaded source when present, otherwise it is
            // read by id. Lot lines are fetched only when the collection has not been loaded.
            Albaranes albaran = linea.IdSysAlbaranSource ?? AlbaranesService.Instance.GetByIdSysAlbaran(linea.IdSysAlbaran.Value);
            if (linea.LoteLineaAlbaranCollection.IsLoaded==false)
                linea.LoteLineaAlbaranCollection = LoteLineaAlbaranService.Instance.GetByIdLineaAlbaran(linea.IdLineaAlbaran);
            if (linea.LoteLineaAlbaranCollection.Count == 0)
                throw new Exception("No se han informado los lotes");

            pesada = AppService.Create<GPPesadaSalida>();
            pesada.IdLineaAlbaran = linea.IdLineaAlbaran;
            pesada.IdSysAlbaran = albaran.IdSysAlbaran;
            pesada.PesadaCompleta = true;
            // Net weight equals gross weight, which is the line's units. Entry and exit times both
            // take the albarán date.
            pesada.PesoBruto = linea.Unidades;
            pesada.PesoNeto = pesada.PesoBruto;
            pesada.FechaHoraEntrada = albaran.FechaAlbaran;
            pesada.FechaHoraSalida = albaran.FechaAlbaran;
            pesada.IdSysCliente = QueryService.ExecuteScalar<long>("Clientes", "IdSysEmpresa", albaran.IdCliente);
            pesada.IdSysArticulo = ArticulosService.Instance.GetIdSysArticulo(linea.IdArticulo);
            pesada.MatriculaVehiculo = albaran.MatriculaVehiculo; 
            pesada.IdTransportista = albaran.IdTransportista; 
            pesada.IdSysPedido = albaran.IdSysPedido;
            pesada.IdLineaPedido = linea.IdLineaPedido;
            // The origin silo is the first lot line's store. When that is null, the configured
            // default store is used, and zero when that is null too.
            pesada.IdSysSiloOrigen = linea.LoteLineaAlbaranCollection[0].IdSysAlmacen.GetValueOrDefault(AltrixContext.Current.Config.IdSysAlmacenDefecto.GetValueOrDefault()); ;

            if (albaran.IdDomicilioEnvio != null)
            {
                // The albarán's shipping domicile becomes the farm only when a GPGranja row with
                // that id exists.
                var envio = QueryService.ExecuteScalar<int?>(string.Format("SELECT count(IdSysGranja) FROM GPGranja WHERE IdSysGranja={0}", albaran.IdDomicilioEnvio));
                if (envio.GetValueOrDefault(0) > 0)
                    pesada.IdSysGranja = albaran.IdDomicilioEnvio;
            }
            
            // Replaces the plate assigned above with NO CONSTA when the albarán has no plate.
            pesada.MatriculaVehiculo = albaran.MatriculaVehiculo ?? "NO CONSTA";
            return pesada;
        }

        /// <summary>
        /// Reads the medicated flag of the first lot line on the albarán that matches the stock's
        /// article, store and lot. It returns false when there is no match. Text values are
        /// quote-escaped.
        /// </summary>
        public bool EsLoteMedicado(Stock lote, long idSysAlbaran)
        {
            return QueryService.ExecuteScalar<bool?>(string.Format(@"SELECT TOP 1 ll.Medicado FROM LoteLineaAlbaran LL INNER JOIN LineasAlbaranes L ON L.idlineaalbaran=ll.idlineaAlbaran
            WHERE IdSysAlbaran={0} AND IdArticulo='{1}' AND ll.IdSysAlmacen={2} AND ll.IdLote='{3}'", idSysAlbaran, EscapeSqlLiteral(lote.IdArticulo), lote.IdSysAlmacen, EscapeSqlLiteral(lote.IdLote))).GetValueOrDefault(false);
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, for example
        /// a'b becomes a''b. Null stays null.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Caches the silo's MonoProducto flag under a per-silo key, reading it from GPSilo on a
        /// cache miss. A null value counts as false.
        /// </summary>
        public bool EsMonoProducto(int idSysSilo)
        {
            return AxCache.Get<bool>("SiloMonoProducto_" + idSysSilo.ToString(), delegate { return QueryService.ExecuteScalar<bool?>("GPSilo", "MonoProducto", idSysSilo).GetValueOrDefault(false); });
        }

        /// <summary>
        /// Makes the weighing's details mirror the lot lines of its albarán line. Details with a
        /// matching lot line take its units, details without one are dropped, and lot lines with no
        /// detail get a new one. Nothing changes when the line is not in the albarán.
        /// </summary>
        private void PosProcessMermas(GPPesadaSalida entity, Albaranes albaran)
        {
            var linea = albaran.LineasAlbaranesCollection.Find("IdLineaAlbaran", entity.IdLineaAlbaran);
            if (linea != null)
            { 
              TList<GPDetallePesadaSalida> detallesToDelete = new TList<GPDetallePesadaSalida>();
              foreach (GPDetallePesadaSalida detalle in entity.GPDetallePesadaSalidaCollection)
              {
                // A detail matches on both lot and silo. Matches are collected in a separate list
                // so that nothing is removed while the collection is being enumerated.
                LoteLineaAlbaran ll = linea.LoteLineaAlbaranCollection.Find(d => 
                  d.IdLote == detalle.IdLote && d.IdSysAlmacen == detalle.IdSysSilo);
                if (ll != null)
                   detalle.Unidades = ll.Unidades;
                else
                   detallesToDelete.Add(detalle);
              }
              //remove
              foreach (GPDetallePesadaSalida detalle in detallesToDelete)
                   entity.GPDetallePesadaSalidaCollection.Remove(detalle);
              //insert
              foreach (LoteLineaAlbaran ll in linea.LoteLineaAlbaranCollection)
              {
                  // A missing detail is looked up by lot only. So a lot line whose lot already
                  // appears under another silo gets no new detail.
                  ILoteStock l = entity.GPDetallePesadaSalidaCollection.Find("IdLote",ll.IdLote);
                  if (l == null)
                  {
                      GPDetallePesadaSalida detalle=AppService.Create<GPDetallePesadaSalida>();
                      // The new detail first takes the weighing's values, then the article, lot,
                      // store, units and base unit of the lot line.
                      EntityUtil.CopyEntityValues(entity, detalle);
                      EntityUtil.CopyEntityValues(ll, detalle, "IdArticulo", "IdLote", "Almacen", "Unidades", "IdUnidadBase");
                      entity.GPDetallePesadaSalidaCollection.Add(detalle);
                  }
              }
            }
        }

        /// <summary>
        /// Actualiza lo datos de stock de los lotes, 
        /// Si los lotes son usados en otro silo se realiza la regularizacion, y si no se borra el Stock
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="detallepesada"></param>
        public void RegularizarLotesPesadaSalida(GPPesadaSalida entity, TList<GPDetallePesadaSalida> detallepesada)
        {
            // For each detail, a single-product silo has its lot stock released and its article
            // cleared. A multi-product silo has its stock regularised to zero. A null weighing
            // does nothing.
            if (entity == null)
                return;

            var esMonoProducto = EsMonoProducto(entity.IdSysSiloOrigen);
            var siloOrigen = AlmacenService.Instance.GetByIdSysAlmacen(entity.IdSysSiloOrigen);
            var idArticulo = GPArticuloService.Instance.GetIdArticulo(entity.IdSysArticulo);
            foreach (GPDetallePesadaSalida pesadaDetalle in detallepesada)
            {
                var silo = GPSiloService.Instance.GetByIdSysSilo(pesadaDetalle.IdSysSilo.Value);
                if (silo.MonoProducto)
                {
                    var stocks = StockService.Instance.GetByIdArticuloIdSysAlmacenIdLote(idArticulo, entity.IdSysSiloOrigen, pesadaDetalle.IdLote, GPConfiguracionService.Current.EsSiloUnico);
                    // A lot counts as being in another silo when any of its stock rows sits in a
                    // store that is neither the origin silo nor that silo's parent store.
                    var estaEnOtroSilo = stocks.Exists((match) => match.IdSysAlmacen != entity.IdSysSiloOrigen && match.IdSysAlmacen != siloOrigen.IdSysParentAlmacen);
                    var borrarStocks = StockService.Instance.GetByIdArticuloIdSysAlmacen(idArticulo, silo.IdSysSilo, GPConfiguracionService.Current.EsSiloUnico);
                    // Every lot of the article held in the detail's silo is released from the
                    // origin silo. The release flag is true only when the origin silo is
                    // single-product and the lot is not held elsewhere.
                    foreach (Stock stock in borrarStocks)
                        GPSiloService.Instance.LiberarLoteSilo(entity.IdSysSiloOrigen, entity.IdSysArticulo, stock.IdLote, esMonoProducto && !estaEnOtroSilo);

                    // Si ya no queda nada en el silo, se borra el articulo del registro de silos
                    GPSiloService.Instance.UpdateArticulo(entity.IdSysSiloOrigen, null, null);
                }
                else
                {
                    // idArticuloDetalle holds this detail's article code for this iteration only.
                    var idArticuloDetalle = GPArticuloService.Instance.GetByIdSysArticulo(pesadaDetalle.IdSysArticulo).Codigo;
                    // Mermas de descarga -> hay silos multiprodcuto.
                    var siloStock = new Stock() { Almacen = pesadaDetalle.IdSysSilo, IdLote = pesadaDetalle.IdLote, IdArticulo = idArticuloDetalle };
                    // Regularises the lot in the detail's silo at zero cost. SetStock then writes
                    // zero directly, as the comment above explains.
                    GPSiloService.Instance.Regularizacion(siloStock, pesadaDetalle.IdSysArticulo, 0M);
                    // La regularización no se produce perque va con costo 0 y no se contempla, asi q nos aseguramos de q queda en 0
                    StockService.Instance.SetStock(idArticuloDetalle, pesadaDetalle.IdSysSilo.Value, pesadaDetalle.IdLote, 0M);
                }
            }
        }


        /// <summary>
        /// Returns the alternative silo records of the GPPesadaSalida table whose document id
        /// equals the given weighing id.
        /// </summary>
        public TList<SilosAlternativos> GetSilosAlternativosCollectionGetByIdSysPesada(String IdSysPesada)
        {
            return SilosAlternativosService.Instance.GetByIdTabla(ERPTables.GPPesadaSalida).FindAll(SilosAlternativosColumn.IdDocumento, IdSysPesada);
        }

        private static GPPesadaSalidaService instance;
        /// <summary>
        /// Creates the shared instance on first access and returns that same instance afterwards,
        /// so the isNewWeight field belongs to this one object.
        /// </summary>
        public static GPPesadaSalidaService Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new GPPesadaSalidaService();
                }

                return instance;
            }
        }
	}
}
