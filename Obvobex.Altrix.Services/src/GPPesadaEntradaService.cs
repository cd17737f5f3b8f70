/*
 * Records an incoming truck weighing and keeps the purchase delivery note (albarán) it belongs to
 * in step. Save fills in lot and exit time, creates or loads the albarán, and copies weights,
 * order and contract data onto its line through UpdateAlbaran. It then stores the weighing, the
 * silo article and the alternative silos in one AxTransaction. Delete removes the weighing, its
 * albarán line and, when no lines remain, the albarán itself. Backup and ERP notification run only
 * after a transaction has completed, and the remaining methods look up weighings still in
 * progress.
 */
namespace Obvobex.Altrix.Services
{    
	using System;
	using System.IO;
	using System.Xml.Serialization;
	using System.Xml.XPath;
	using System.Configuration.Provider;

	using Obvobex.Altrix.Model;
	using Obvobex.Altrix.Services.Utilities;
	using Obvobex.Altrix.Core;

	/// <summary>
	/// GPPesadaEntrada Service
	/// </summary>
	[System.CLSCompliant(true)]
	public class GPPesadaEntradaService : GPPesadaEntradaServiceBase
	{		
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="GPPesadaEntradaService"/> class.
		/// </summary>
		public GPPesadaEntradaService()
		{		
		}
		
		#endregion Constructors

        #region Instance

        /// <summary>
        /// Shared instance behind Instance; it is created on first access and reused afterwards.
        /// </summary>
        private static GPPesadaEntradaService instance;

        public static GPPesadaEntradaService Instance
        {
            get
            {
                if (instance == null)
                    instance = new GPPesadaEntradaService();
                return instance;
            }
        }

        #region Implement Custom Methods

        #region Save
        /// <summary>
        /// Saves the changes made to a GPPesadaEntrada instance to the data source.
        /// </summary>
        /// <param name="entity">The <see cref="Obvobex.Altrix.Model.GPPesadaEntrada"/> instance to save to this data source.</param>
        /// <returns>The <see cref="Obvobex.Altrix.Model.GPPesadaEntrada"/> instance saved.</returns>
        public override Obvobex.Altrix.Model.GPPesadaEntrada Save(Obvobex.Altrix.Model.GPPesadaEntrada  entity)
        {
            // Every write below shares this transaction. The backup and ERP calls after the block
            // run only if the code reaches txn.Complete without an exception.
            using (AxTransaction txn = new AxTransaction(entity))
            {
                Obvobex.Altrix.Model.AlbaranCompra albaran = null;

                // The && binds tighter than the ||. A weighing is therefore marked complete when
                // it has a net weight but is not yet complete, or whenever it is rejected.
                if (entity.PesadaCompleta == false && entity.PesoNeto.HasValue ||
                   entity.Rechazado)
                {
                    entity.PesadaCompleta = true;
                }

                // TrataLote
                Obvobex.Altrix.Model.Articulos art = ArticulosService.Instance.GetByIdSysObject(entity.IdSysArticulo);
                // A lot is assigned only when none is set. Articles without lot treatment get an
                // empty string, and an unknown article still gets a calculated lot.
                if (string.IsNullOrEmpty(entity.IdLote))
                {
                    if (art != null)
                    {
                        if (art.TratamientoLote)
                        {
                            entity.IdLote = GPArticuloService.Instance.GetLoteCalculado();
                        }
                        else
                        {
                            entity.IdLote = string.Empty;
                        }
                    }
                    else
                    {
                        entity.IdLote = GPArticuloService.Instance.GetLoteCalculado();
                    }
                }

                if (entity.PesadaCompleta)
                {
                    // The exit time is stamped once, when the weighing first completes; an
                    // existing value is kept.
                    if (!entity.FechaHoraSalida.HasValue)
                    {
                        entity.FechaHoraSalida = DateTime.Now;
                    }
                }


                // Rejected weighings get no albarán. albaran stays null, so UpdateAlbaran below is
                // skipped for them.
                if (!entity.Rechazado)
                {
                    if (!entity.IdLineaAlbaran.HasValue)
                    {
                        // With no albarán and no line, a new albarán is created and its first line
                        // is used. With an albarán but no line, a line is added to it. With a line
                        // already present, the albarán is only loaded.
                        if (!entity.IdSysAlbaranCompra.HasValue)
                        {
                            long idLinea;
                            albaran = CreateAlbaran(entity, out idLinea);

                            entity.IdLineaAlbaran = idLinea;
                            entity.IdSysAlbaranCompra = albaran.IdSysAlbaran;
                        }
                        else
                        {
                            // A missing net weight creates the line with zero units; UpdateAlbaran
                            // sets the real quantity afterwards.
                            Obvobex.Altrix.Model.LineaAlbaranCompra lac = AlbaranCompraService.Instance.CreaNuevaLineaAlbaranCompra(GetAlbaran(entity), GPArticuloService.Instance.GetByIdSysArticulo(entity.IdSysArticulo).Codigo, entity.PesoNeto.HasValue ? entity.PesoNeto.Value : decimal.Zero);
                            entity.IdLineaAlbaran = lac.IdLineaAlbaran;

                            // The albarán is loaded with its lines and the new line appended, so
                            // UpdateAlbaran can find it by IdLineaAlbaran.
                            albaran = GetAlbaran(entity);
                            albaran.LineaAlbaranCompraCollection.Add(lac);
                        }
                    }
                    else
                    {
                        albaran = GetAlbaran(entity);
                    }
                }

                if (!entity.IdLineaContrato.HasValue)
                {
                    // Without a contract line the contract header is cleared, keeping both fields
                    // consistent before UpdateAlbaran compares them with the albarán line.
                    entity.IdSysContrato = null;
                }

                if (albaran != null && !entity.Rechazado)
                {
                    UpdateAlbaran(entity, albaran);
                }

                // Controlamos que estemos en alguna de las operaciones que afectan al contrato
                if (entity.IsNew == false &&
                   (entity.IsPropertyChanged(GPPesadaEntradaColumn.PesoOrigen) ||
                    entity.Rechazado) &&
                    entity.OriginalData.IdSysContrato.HasValue)
                {
                    // Delivery totals are recomputed for the contract the weighing had before
                    // editing. This runs when an existing weighing's PesoOrigen changed or it is
                    // rejected.
                    ContratosCompraService.Instance.UpdateDeliveryContract(entity.OriginalData.IdSysContrato.Value);
                }

                // The weighing is stored only after its albarán has been saved inside
                // UpdateAlbaran.
                base.Save(entity);

                if (!entity.Rechazado)
                {
                    // Rejected weighings leave the destination silo's article and formula
                    // unchanged.
                    GPSiloService.Instance.UpdateArticulo(entity.IdSysSiloDestino, entity.IdSysArticulo, entity.IdSysFormulaArticulo);
                }

                SilosAlternativosService.Instance.Save(entity.SilosAlternativosCollectionGetByIdTabla);
                txn.Complete();
            }

            Paus.TriggerBackUp();

            Factory.Utilities.ERPIntegration.InformaRecepcion(entity);

            return entity;
        }

        /// <summary>
        /// Finds the supplier code from IdSysProveedor and creates a new albarán for that supplier
        /// and article. It returns the id of its first line, so the new albarán must contain at
        /// least one line.
        /// </summary>
        private AlbaranCompra CreateAlbaran(GPPesadaEntrada entity, out long idLinea)
        {
            string idArticulo = GPArticuloService.Instance.GetIdArticulo(entity.IdSysArticulo);

            string query = "SELECT IdProveedor FROM Proveedor WHERE IdSysEmpresa=" + entity.IdSysProveedor.ToString();
            string idProveedor = QueryService.ExecuteScalar<string>(query);
            Obvobex.Altrix.Model.AlbaranCompra a = AlbaranCompraService.Instance.CreaNuevoAlbaranCompra(idProveedor, idArticulo, null);

            Obvobex.Altrix.Model.LineaAlbaranCompra lac = a.LineaAlbaranCompraCollection[0];
            idLinea = lac.IdLineaAlbaran;

            return a;
        }

        /// <summary>
        /// Needs IdSysAlbaranCompra to have a value. The lines are loaded into the collection so
        /// that Find in UpdateAlbaran can locate the weighing's line.
        /// </summary>
        private AlbaranCompra GetAlbaran(GPPesadaEntrada entity)
        {
            Obvobex.Altrix.Model.AlbaranCompra a = AlbaranCompraService.Instance.GetByIdSysAlbaran(entity.IdSysAlbaranCompra.Value);
            a.LineaAlbaranCompraCollection = LineaAlbaranCompraService.Instance.GetByIdSysAlbaran(a.IdSysAlbaran);
            return a;
        }

        /// <summary>
        /// Copies the weighing onto the albarán header and onto its own line, then saves the
        /// albarán; it returns true whenever it finishes.
        /// </summary>
        private bool UpdateAlbaran(GPPesadaEntrada entity, AlbaranCompra albaran)
        {
            string idArticulo = GPArticuloService.Instance.GetIdArticulo(entity.IdSysArticulo);

            Obvobex.Altrix.Model.LineaAlbaranCompra lineaAlbaran = albaran.LineaAlbaranCompraCollection.Find(LineaAlbaranCompraColumn.IdLineaAlbaran, entity.IdLineaAlbaran.Value);

            #region AlbaranCompra
            // The entry time becomes the albarán date and the exit time becomes the unloading
            // time.
            albaran.MatriculaVehiculo = entity.MatriculaVehiculo;
            albaran.FechaAlbaran = entity.FechaHoraEntrada;
            albaran.IdTransportista = entity.IdTransportista;
            albaran.IdAlbaranDelProveedor = entity.IdAlbaranDelProveedor;
            albaran.FechaHoraDescarga = entity.FechaHoraSalida;
            if (entity.IdSysConductor.HasValue)
            {
                GPConductor conductor = GPConductorService.Instance.GetByIdSysConductor(entity.IdSysConductor.Value);
                if (conductor != null) albaran.Conductor = conductor.Conductor;
            }
            #endregion

            #region LineaAlbaranCompra
            lineaAlbaran.IdArticulo = idArticulo;

            // Pedido
            Obvobex.Altrix.Model.LineasPedidosCompra lineaPedido = null;

            if (entity.IdLineaPedido.HasValue)
            {
                lineaPedido = LineasPedidosCompraService.Instance.GetByIdLineaPedido(entity.IdLineaPedido.Value);

                if (lineaPedido != null)
                {
                    // The order found through the order line is written to the albarán, its line
                    // and the weighing at once.
                    albaran.IdSysPedido = lineaAlbaran.IdSysPedido = entity.IdSysPedido = lineaPedido.IdSysPedido;

                    lineaAlbaran.IdLineaPedido = entity.IdLineaPedido;
                }
            }

            // This reads the albarán's order, so an order already on the albarán is filled in even
            // when the weighing has no order line.
            if (albaran.IdSysPedido.HasValue)
            {
                Obvobex.Altrix.Model.PedidosCompra pedido = PedidosCompraService.Instance.GetByIdSysPedido(albaran.IdSysPedido.Value);
                if (pedido != null)
                {
                    lineaAlbaran.IdPedido = albaran.IdPedido = pedido.IdPedido;
                    albaran.EjercicioPedido = pedido.EjercicioPedido;
                }
            }

            // Contract data changes only when the contract line differs from the one on the
            // albarán line. A missing or unknown contract line clears every contract field on both
            // the line and the header.
            if (entity.IdLineaContrato != lineaAlbaran.IdLineaContrato)
            {
                Obvobex.Altrix.Model.LineasContratosCompra linContrato = null;
                if (entity.IdLineaContrato.HasValue)
                {
                    linContrato = LineasContratosCompraService.Instance.GetByIdLineaContrato(entity.IdLineaContrato.Value);
                }

                if (linContrato != null)
                {
                    // Copying the contract line onto the albarán line happens before the
                    // assignments below, so the weighing's formula, units, price, lot and
                    // warehouse override any values it copied.
                    EntityUtil.CopyEntityValues(linContrato, lineaAlbaran);

                    albaran.IdSysContrato = entity.IdSysContrato;
                    albaran.IdContrato = linContrato.IdContrato;
                    albaran.EjercicioContrato = linContrato.EjercicioContrato;    
                }
                else
                {
                    lineaAlbaran.IdLineaContrato = null;
                    lineaAlbaran.IdSysContrato = albaran.IdSysContrato = null;
                    lineaAlbaran.IdContrato = albaran.IdContrato = null;
                    lineaAlbaran.EjercicioContrato = albaran.EjercicioContrato = null;    
                }
            }

            lineaAlbaran.IdSysFormula = entity.IdSysFormulaArticulo;
            // The quantity falls back from source weight to net, then gross, then 1. For example,
            // no PesoOrigen and PesoNeto 24000 gives 24000 units.
            lineaAlbaran.Unidades = entity.PesoOrigen ?? entity.PesoNeto ?? entity.PesoBruto ?? 1;
            lineaAlbaran.IdUnidadBase = "kg";
            // The base unit is always kilograms; the price unit defaults to tonnes when the
            // weighing has none.
            lineaAlbaran.IdUnidadPrecio = entity.IdUnidadPrecio ?? "t";
            lineaAlbaran.PrecioCoste = entity.PrecioCoste;
            lineaAlbaran.IdLote = entity.IdLote;
            lineaAlbaran.IdSysAlmacen = entity.IdSysSiloDestino;
            lineaAlbaran.IdLoteProveedor = entity.IdLoteProveedor;
            lineaAlbaran.FechaCaducidad = entity.FechaCaducidad;

            //Si es otro ERP
            var noStock = (bool?)EntityUtil.GetAnyPropertyValue(entity, "noStock");
            // A weighing without a noStock value is treated as false, and the albarán's own
            // noStock value is left untouched.
            if (noStock.HasValue)
            {
                EntityUtil.SetAnyPropertyValue(albaran, "noStock", noStock, true);
            }
            else
            {
                noStock = false;
            }

            // Example: PesoOrigen 25000 and PesoNeto 24000 give 25000 + (24000 − 25000) = 24000
            // units. When the two are equal the line keeps 25000.
            if (!noStock.Value)
            {
                //La diferencia con el peso origen pasa a la linea; su movimiento de stock lo crea el albaran al guardarse
                if (entity.PesoNeto.HasValue && entity.PesoNeto.Value != (entity.PesoOrigen ?? entity.PesoNeto.Value))
                {
                    // Unidades was set from PesoOrigen first, so adding the difference leaves the
                    // line at the net weight; with no source weight the line holds the net weight
                    // and this is skipped. AlbaranCompraService.Save books the line's stock once.
                    lineaAlbaran.Unidades += entity.PesoNeto.Value - entity.PesoOrigen.Value;
                }
            }
            #endregion

            AlbaranCompraService.Instance.Save(albaran);

            return true;
        }

        #endregion

        #region Delete

        public override bool Delete(GPPesadaEntrada entity)
	    {
            // A null entity counts as deleted, and nothing else runs.
            if (entity == null) return true;

            // A weighing without an albarán line is deleted on its own, outside any transaction
            // and without the backup or ERP call.
            if (!entity.IdLineaAlbaran.HasValue)
            {
                return base.Delete(entity);
            }

            using (var txn = new AxTransaction())
            {
                // The weighing goes first, then its line, then the albarán if no lines remain, all
                // in one transaction.
                base.Delete(entity);

                Obvobex.Altrix.Model.LineaAlbaranCompra lac = LineaAlbaranCompraService.Instance.GetByIdLineaAlbaran(entity.IdLineaAlbaran.Value);
                if (lac != null)
                {
                    // With ERP integration on, the deleted line and then its albarán are kept on
                    // the entity so BorraRecepcion can report them after the commit.
                    if (Factory.Utilities.ERPIntegration.CheckERPIntegration())
                        entity.IdLineaAlbaranSource = lac;

                    LineaAlbaranCompraService.Instance.Delete(lac);
                }

                if (lac != null && lac.IdSysAlbaran.HasValue)
                {
                    var query = "SELECT COUNT(IDLINEAALBARAN) FROM LineaAlbaranCompra WHERE IDSYSALBARAN=" + lac.IdSysAlbaran.Value.ToString();
                    // A null count is read as zero lines left.
                    int nLineas = QueryService.ExecuteScalar<int?>(query) ?? 0;

                    if (nLineas == 0)
                    {
                        Obvobex.Altrix.Model.AlbaranCompra albaran = AlbaranCompraService.Instance.GetByIdSysAlbaran(lac.IdSysAlbaran.Value);
                        if (albaran != null)
                        {
                            if (Factory.Utilities.ERPIntegration.CheckERPIntegration())
                                entity.IdLineaAlbaranSource.IdSysAlbaranSource = albaran;

                            AlbaranCompraService.Instance.Delete(albaran);
                        }
                    }
                }

                txn.Complete();
            }

            Paus.TriggerBackUp();

            Factory.Utilities.ERPIntegration.BorraRecepcion(entity);
            
            return true;
        }
        #endregion

        #region Otros Métodos

        public GPPesadaEntrada GetPesadaEntradaPorTarjeta(long idTarjeta) 
        {
            // Returns the earliest incomplete weighing for the card, ordered by entry time, or
            // null when there is none.
            var list = Search("PesadaCompleta = 0 AND IdTarjeta = " + idTarjeta.ToString(), "FechaHoraEntrada")as Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaEntrada>;

            if (list.Count > 0)
                return list[0];

            return null;
        }

        public void SetRutaActivadaTarjeta(int idPesada)
        {
            // Sets the flag for that weighing row directly, without loading the entity.
            string query = "UPDATE PesadasEntrada SET RutaActivadaTarjeta=1 WHERE IdPesada=" + idPesada.ToString();
            QueryService.ExecuteNonQuery(query);
        }

        public  long? GetEnCurso( string matricula)
        {
            // Apostrophes in the plate are doubled and a null plate becomes empty. The call
            // returns the id of the earliest incomplete weighing for that vehicle, or null.
            var a = QueryService.ExecuteScalar<long?>(
                string.Format( @"SELECT TOP 1 IdSysPesada from GPPesadaEntrada WHERE PesadaCompleta=0 AND MatriculaVehiculo='{0}' ORDER BY FechaHoraEntrada",(matricula ?? string.Empty).Replace("'", "''")));
            return a;
        }
        public  long? GetEnCurso()
        {
            // Same lookup for any vehicle: the oldest weighing still in progress.
            var a = QueryService.ExecuteScalar<long?>(
                string.Format( @"SELECT TOP 1 IdSysPesada from GPPesadaEntrada WHERE PesadaCompleta=0 ORDER BY FechaHoraEntrada asc"));
            return a;
        }

        public Model.TList<Model.SilosAlternativos> GetSilosAlternativosCollectionGetByIdSysPesada(string IdSysPesada)
        {
            // Loads the alternative silos for table 385 and keeps those whose IdDocumento equals
            // the given weighing id text.
            return SilosAlternativosService.Instance.GetByIdTabla(385).FindAll(SilosAlternativosColumn.IdDocumento, IdSysPesada);
        }

        #endregion

        #endregion

        #endregion
	}	
} //namespace
