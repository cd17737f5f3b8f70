/*
 * Records a batch of continuous pelleting output against a granulation operation and its
 * production order, in three variants that share one flow. Each adds the batch to the operation's
 * running total and the order's quantity, fetches the day's report through GetParteContinuo and
 * collects its lines for ERP reporting. Inside one AxTransaction it saves the order if new, saves
 * the report, then closes the order or moves it from created to in progress, and saves the
 * operation. After the commit it checks packs, reports each qualifying line to the ERP, reloads
 * the report lines and saves the report again while checking stock moves. The variants differ in
 * how flour consumption is chosen and booked.
 */
#region Namespace Imports
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services;
using Obvobex.Altrix.Services.Factory.Utilities;
using Obvobex.Altrix.Services.Utilities;

#endregion

namespace Obvobex.Altrix.Services
{
    /// <summary>
    /// Properties and methods to access the GPOperacionGranulacion entity.
    /// </summary>
    public partial class GPOperacionGranulacionService : GPOperacionGranulacionServiceBase
    {
        /// <summary>
        /// Appends a batch of continuous pelleting output to the order, books it on the day's
        /// report, and opens or closes the order. Flour is drawn by the granulable line's
        /// consumption when the order has one, otherwise by FIFO from the source store. Failures
        /// after loading the operation are logged and then rethrown to the caller.
        /// </summary>
        public void GeneraContinuo(long idGranulacion, decimal unidadesGeneradas, decimal consumoHarina, int idSysAlmacenOrigen, int idSysAlmacenDestino, bool finaliza)
        {
            AltrixApp.Logger.DebugFormat("GeneraContinuo: INI idgra {0}, Q {1}/{2}, A {3}/{4}, f={5}", idGranulacion, unidadesGeneradas, consumoHarina, idSysAlmacenOrigen, idSysAlmacenDestino, finaliza);
            var gra = GetByIdGranulacion(idGranulacion);
            if (gra == null) throw new Exception("Debe indicar una operación de granulación válida");

            decimal ganado = unidadesGeneradas - consumoHarina;
            // The loaded order is stored on the operation, so every later save and state change in
            // this method acts on this same object.
            gra.IdOFSource = GetOF(gra);
            // Running total of the operation. Example: 1200 units already recorded plus a batch of
            // 300 gives 1500, which the order's quantity is then set to.
            gra.Unidades += unidadesGeneradas;
            gra.IdOFSource.Unidades = gra.Unidades;
            // This quantity update is called before the transaction below is opened.
            OFService.Instance.UpdateQuantity(gra.IdOFSource);


            //recupero un parte del dia
            ParteOF parteDeldia = GetParteContinuo(gra, gra.IdOFSource, unidadesGeneradas, idSysAlmacenDestino, 90003, true);
            // The report takes the operation's node.
            parteDeldia.IdNode = gra.IdNode;

            AltrixApp.Logger.DebugFormat("GeneraContinuo: parte {0} isnew {1}", parteDeldia.IdParteOF, parteDeldia.IsNew);
            TList<LineaParteOF> parteLineas = new TList<LineaParteOF>();
            // The first line of the day's report is taken as the produced-product line. It goes
            // into the ERP list first.
            parteLineas.Add(parteDeldia.LineaParteOFCollection[0]);



            // The order lines are fetched only when the collection has not been loaded yet; the
            // loop below needs them to find a granulable article.
            if (!(gra.IdOFSource.LineaOFCollectionGetByIdOF.IsLoaded))
            {
                gra.IdOFSource.LineaOFCollectionGetByIdOF = LineaOFService.Instance.GetByIdOF(gra.IdOF);
            }

            bool esAutomatico = false;
            // Only the first granulable article found gets consumption lines; the break stops the
            // search there, so further granulable lines are ignored.
            foreach (LineaOF linea in gra.IdOFSource.LineaOFCollectionGetByIdOF)
            {
                if (EsGranulable(linea.IdArticulo))
                {
                    parteLineas.AddRange( AddConsumoContinuo(gra, parteDeldia, linea.IdArticulo, consumoHarina, idSysAlmacenOrigen, idSysAlmacenDestino)  );
                    esAutomatico = true;
                    break;
                }
            }
            decimal consumido = 0.0M;
            if (esAutomatico)
            {
                // Sums every collected line whose lot is not "---", so the produced line at index
                // 0 counts along with the consumption lines. Example: produced 300 plus one
                // consumption line of 280 gives 580.
                parteLineas.ForEach(action =>
                {
                    if (action.IdLote != "---")
                        consumido += action.Unidades;
                });
            }
            else
                StockService.Instance.GetFIFO(gra.IdSysArticulo, idSysAlmacenOrigen, consumoHarina, false, GPConfiguracionService.Current.EsSiloUnico, out consumido, true, false);

            // The produced line keeps what GetParteContinuo gave it: this batch added to the
            // earlier batches of the same report, not the operation's running total.


            try
            {
                using (var transaccion = new AxTransaction())
                {
                    // The order is inserted only when it has never been saved; an existing order
                    // already received its quantity through UpdateQuantity.
                    if (gra.IdOFSource.IsNew)
                    {
                        OFService.Instance.Save(gra.IdOFSource);
                    }
                    // The medicated flag passed here is worked out from the report's own lines.
                    ParteOFService.Instance.SaveBasic(parteDeldia, parteDeldia.LineaParteOFCollection, GPArticuloService.Instance.EsMedicado(parteDeldia.LineaParteOFCollection));

                    //OF actualiza
                    gra.IdOFSource.Unidades = gra.Unidades;
                    AltrixApp.Logger.DebugFormat("GeneraContinuo: sumpartes.idof={0}, Q {1}.", gra.IdOF, gra.Unidades);
                    //EF termina
                    if (finaliza)
                    {
                        // The operation and the order get the same end timestamp.
                        gra.FechaFin = gra.IdOFSource.FechaFin = DateTime.Now;
                        gra.GranulacionCompleta = finaliza;
                        gra.IdOFSource.EstadoOF = (int)EstadoOF.Cerrada;
                        OFService.Instance.Save(gra.IdOFSource);

                        // Marks the granulation operation rows of this order as finished whatever
                        // their current state; the ":d" format writes each enum as its integer
                        // value.
                        QueryService.ExecuteNonQuery(string.Format("UPDATE LINEAOPERACIONOF SET EstadoOperacion={0:d} WHERE IDOF={1} AND IdOperacion={2:d}",
                            EstadoOperacion.FIN, gra.IdOF, GPOperaciones.Granulacion1));
                    }
                    else if (gra.IdOFSource.EstadoOF == (int)EstadoOF.Creada)
                    {
                        // Only an order still in the created state moves to in progress; an order
                        // already in progress is not saved again on this path.
                        gra.IdOFSource.EstadoOF = (int)EstadoOF.EnCurso;
                        OFService.Instance.Save(gra.IdOFSource);

                        // The extra state condition changes only rows still at INICIO, so rows
                        // already past that state are left alone.
                        QueryService.ExecuteNonQuery(string.Format("UPDATE LINEAOPERACIONOF SET EstadoOperacion={0:d} WHERE IDOF={1} AND IdOperacion={2:d} AND EstadoOperacion={3:d}",
                            EstadoOperacion.EnProceso, gra.IdOF, GPOperaciones.Granulacion1, EstadoOperacion.INICIO));
                    }

                    // Persists the operation with its new total and, when finishing, its end date
                    // and completion flag.
                    Save(gra);

                    // Complete is reached only if every save above succeeded; an exception jumps
                    // straight to the catch below without calling it.
                    transaccion.Complete();
                }
                // Pack checks, ERP reporting and the stock-move check run after the transaction
                // has committed. If one of them fails, the report stays saved and the error is
                // logged and rethrown.
                OFService.Instance.ComprobarPacks(gra.IdOFSource);
                // Lines with zero units and lines whose lot is "---" are not sent to the ERP.
                foreach (LineaParteOF i in parteLineas)
                {
                    if (i.Unidades != 0 && i.IdLote != "---")
                        ERPIntegration.InformaProduccion(i);
                }
                // The lines are reloaded from storage so the stock-move check works on the saved
                // rows rather than the in-memory list.
                parteDeldia.LineaParteOFCollection = LineaParteOFService.Instance.GetByIdParteOF(parteDeldia.IdParteOF);
                ParteOFService.Instance.SaveCheckingStockMoves(parteDeldia, GPArticuloService.Instance.EsMedicado(parteDeldia.LineaParteOFCollection));

            }
            catch (Exception e)
            {
                // The log entry carries the order and operation ids; the bare throw keeps the
                // original stack trace for the caller.
                AltrixApp.Logger.Error(String.Format("Error generando granulacion ({0}-{1})", gra.IdOF, gra.IdGranulacion), e);
                throw;
            }
            AltrixApp.Logger.DebugFormat("GeneraContinuo: END idgra {0}.", idGranulacion);
        }

        /// <summary>
        /// Same flow as GeneraContinuo, but the non-automatic path draws flour through
        /// GetFIFOorderBySiloOrigen, which also receives the operation and returns the stock
        /// records used. The medicated flag can come from those records, the produced line is
        /// adjusted when the amount drawn differs from the amount requested, and
        /// AddConsumoContinuoGanulacion runs after ERP reporting.
        /// </summary>
        public void GeneraConsumoContinuoGranulacion(long idGranulacion, decimal unidadesGeneradas, decimal consumoHarina, int idSysAlmacenOrigen, int idSysAlmacenDestino, bool finaliza)
        {
            AltrixApp.Logger.DebugFormat("GeneraContinuo: INI idgra {0}, Q {1}/{2}, A {3}/{4}, f={5}", idGranulacion, unidadesGeneradas, consumoHarina, idSysAlmacenOrigen, idSysAlmacenDestino, finaliza);
            var gra = GetByIdGranulacion(idGranulacion);
            if (gra == null) throw new Exception("Debe indicar una operación de granulación válida");

            // Net gain of the batch. Example: 300 units produced from 280 of flour gives 20.
            decimal ganado = unidadesGeneradas - consumoHarina;
            gra.IdOFSource = GetOF(gra);
            gra.Unidades += unidadesGeneradas;
            gra.IdOFSource.Unidades = gra.Unidades;
            OFService.Instance.UpdateQuantity(gra.IdOFSource);


            //recupero un parte del dia
            ParteOF parteDeldia = GetParteContinuo(gra, gra.IdOFSource, unidadesGeneradas, idSysAlmacenDestino, 90003, true);
            parteDeldia.IdNode = gra.IdNode;

            AltrixApp.Logger.DebugFormat("GeneraContinuo: parte {0} isnew {1}", parteDeldia.IdParteOF, parteDeldia.IsNew);
            TList<LineaParteOF> parteLineas = new TList<LineaParteOF>();
            parteLineas.Add(parteDeldia.LineaParteOFCollection[0]);



            if (!(gra.IdOFSource.LineaOFCollectionGetByIdOF.IsLoaded))
            {
                gra.IdOFSource.LineaOFCollectionGetByIdOF = LineaOFService.Instance.GetByIdOF(gra.IdOF);
            }



            bool hayAutomatico = false;
            // As in GeneraContinuo, only the first granulable article in the order lines gets
            // consumption lines.
            foreach (LineaOF linea in gra.IdOFSource.LineaOFCollectionGetByIdOF)
            {
                if (EsGranulable(linea.IdArticulo))
                {
                    parteLineas.AddRange(AddConsumoContinuo(gra, parteDeldia, linea.IdArticulo, consumoHarina, idSysAlmacenOrigen, idSysAlmacenDestino));
                    hayAutomatico = true;
                    break;
                }
            }

            decimal consumido = 0.0M;
            // Stays null on the automatic path, which makes the save below take the medicated flag
            // from the report lines.
            TList<Stock> stock = null;
            if (hayAutomatico)
            {
                parteLineas.ForEach(action =>
                {
                    if (action.IdLote != "---")
                        consumido += action.Unidades;
                });
            }
            else
                stock = StockService.Instance.GetFIFOorderBySiloOrigen(gra.IdSysArticulo, idSysAlmacenOrigen, consumoHarina, false, GPConfiguracionService.Current.EsSiloUnico, out consumido, true, gra);

            //tengo que indicar el medicado
            var lecturaPorManual = false;
            // The medicated flag is read from the first stock record only; with no records it
            // stays false and is not used.
            if (stock != null && stock.Count > 0)
                lecturaPorManual = stock[0].Medicado;

            // When the amount drawn matches the amount requested, the produced line is left as
            // GetParteContinuo built it.
            if (consumoHarina != consumido)
            {
                LineaParteOF origenHarina = parteDeldia.LineaParteOFCollection[0];
                origenHarina.Unidades = origenHarina.Unidades - unidadesGeneradas + ganado + consumido;
            }

            try
            {
                using (var transaccion = new AxTransaction())
                {
                    if (gra.IdOFSource.IsNew)
                    {
                        OFService.Instance.Save(gra.IdOFSource);
                    }

                    // A non-empty FIFO result sets the flag from the first stock record; a null or
                    // empty result falls back to the flag computed from the report lines.
                    if (stock != null)
                    {
                        if (stock.Count > 0)
                        {
                            ParteOFService.Instance.SaveBasic(parteDeldia, parteDeldia.LineaParteOFCollection, lecturaPorManual);
                        }
                        else
                            ParteOFService.Instance.SaveBasic(parteDeldia, parteDeldia.LineaParteOFCollection, GPArticuloService.Instance.EsMedicado(parteDeldia.LineaParteOFCollection));
                    }
                    else
                        ParteOFService.Instance.SaveBasic(parteDeldia, parteDeldia.LineaParteOFCollection, GPArticuloService.Instance.EsMedicado(parteDeldia.LineaParteOFCollection));

                    //OF actualiza
                    gra.IdOFSource.Unidades = gra.Unidades;
                    AltrixApp.Logger.DebugFormat("GeneraContinuo: sumpartes.idof={0}, Q {1}.", gra.IdOF, gra.Unidades);
                    //EF termina
                    if (finaliza)
                    {
                        gra.FechaFin = gra.IdOFSource.FechaFin = DateTime.Now;
                        gra.GranulacionCompleta = finaliza;
                        gra.IdOFSource.EstadoOF = (int)EstadoOF.Cerrada;
                        OFService.Instance.Save(gra.IdOFSource);

                        QueryService.ExecuteNonQuery(string.Format("UPDATE LINEAOPERACIONOF SET EstadoOperacion={0:d} WHERE IDOF={1} AND IdOperacion={2:d}",
                            EstadoOperacion.FIN, gra.IdOF, GPOperaciones.Granulacion1));
                    }
                    else if (gra.IdOFSource.EstadoOF == (int)EstadoOF.Creada)
                    {
                        gra.IdOFSource.EstadoOF = (int)EstadoOF.EnCurso;
                        OFService.Instance.Save(gra.IdOFSource);

                        QueryService.ExecuteNonQuery(string.Format("UPDATE LINEAOPERACIONOF SET EstadoOperacion={0:d} WHERE IDOF={1} AND IdOperacion={2:d} AND EstadoOperacion={3:d}",
                            EstadoOperacion.EnProceso, gra.IdOF, GPOperaciones.Granulacion1, EstadoOperacion.INICIO));
                    }

                    Save(gra);

                    transaccion.Complete();
                }
                OFService.Instance.ComprobarPacks(gra.IdOFSource);
                // The adjusted produced line is the same object as the first entry here, so the
                // ERP receives the adjusted quantity.
                foreach (var i in parteLineas)
                {
                    if (i.Unidades != 0 && i.IdLote != "---")
                        ERPIntegration.InformaProduccion(i);
                }

                // Runs after the commit and the ERP reporting, outside the transaction, and is
                // passed the produced units rather than the flour amount.
                AddConsumoContinuoGanulacion(idGranulacion, gra.IdSysArticulo, unidadesGeneradas, idSysAlmacenOrigen, idSysAlmacenDestino);


                // The lines are reloaded from storage after the consumption call above, so the
                // stock-move check sees the saved rows.
                parteDeldia.LineaParteOFCollection = LineaParteOFService.Instance.GetByIdParteOF(parteDeldia.IdParteOF);
                ParteOFService.Instance.SaveCheckingStockMoves(parteDeldia, GPArticuloService.Instance.EsMedicado(parteDeldia.LineaParteOFCollection));

            }
            catch (Exception e)
            {
                AltrixApp.Logger.Error(String.Format("Error generando granulacion ({0}-{1})", gra.IdOF, gra.IdGranulacion), e);
                throw;
            }
            AltrixApp.Logger.DebugFormat("GeneraContinuo: END idgra {0}.", idGranulacion);
        }

        /// <summary>
        /// Same flow as GeneraContinuo without a source store: no granulable search and no FIFO
        /// draw take place, so the report and the ERP list hold only the produced line.
        /// </summary>
        public void GeneraConsumoContinuoGra(long idGranulacion, decimal unidadesGeneradas, decimal consumoHarina, int idSysAlmacenDestino, bool finaliza)
        {
            AltrixApp.Logger.DebugFormat("GeneraContinuo: INI idgra {0}, Q {1}/{2}, A {3}, f={4}", idGranulacion, unidadesGeneradas, consumoHarina, idSysAlmacenDestino, finaliza);
            var gra = GetByIdGranulacion(idGranulacion);
            if (gra == null) throw new Exception("Debe indicar una operación de granulación válida");

            // Net gain of the batch, produced units minus flour.
            decimal ganado = unidadesGeneradas - consumoHarina;
            gra.IdOFSource = GetOF(gra);
            gra.Unidades += unidadesGeneradas;
            gra.IdOFSource.Unidades = gra.Unidades;
            OFService.Instance.UpdateQuantity(gra.IdOFSource);


            //recupero un parte del dia
            ParteOF parteDeldia = GetParteContinuo(gra, gra.IdOFSource, unidadesGeneradas, idSysAlmacenDestino, 90003, true);
            parteDeldia.IdNode = gra.IdNode;

            AltrixApp.Logger.DebugFormat("GeneraContinuo: parte {0} isnew {1}", parteDeldia.IdParteOF, parteDeldia.IsNew);
            TList<LineaParteOF> parteLineas = new TList<LineaParteOF>();
            parteLineas.Add(parteDeldia.LineaParteOFCollection[0]);



            // The order lines are loaded here the same way as in the other variants, although no
            // loop below reads them.
            if (!(gra.IdOFSource.LineaOFCollectionGetByIdOF.IsLoaded))
            {
                gra.IdOFSource.LineaOFCollectionGetByIdOF = LineaOFService.Instance.GetByIdOF(gra.IdOF);
            }

            decimal consumido = 0.0M;
            // The list holds only the produced line, so this sum is that line's units unless its
            // lot is "---", in which case it stays 0.
            parteLineas.ForEach(action =>
            {
                if (action.IdLote != "---")
                    consumido += action.Unidades;
            });
           
            try
            {
                using (var transaccion = new AxTransaction())
                {
                    if (gra.IdOFSource.IsNew)
                    {
                        OFService.Instance.Save(gra.IdOFSource);
                    }
                    // The medicated flag again comes from the report's own lines.
                    ParteOFService.Instance.SaveBasic(parteDeldia, parteDeldia.LineaParteOFCollection, GPArticuloService.Instance.EsMedicado(parteDeldia.LineaParteOFCollection));

                    //OF actualiza
                    gra.IdOFSource.Unidades = gra.Unidades;
                    AltrixApp.Logger.DebugFormat("GeneraContinuo: sumpartes.idof={0}, Q {1}.", gra.IdOF, gra.Unidades);
                    //EF termina
                    if (finaliza)
                    {
                        gra.FechaFin = gra.IdOFSource.FechaFin = DateTime.Now;
                        gra.GranulacionCompleta = finaliza;
                        gra.IdOFSource.EstadoOF = (int)EstadoOF.Cerrada;
                        OFService.Instance.Save(gra.IdOFSource);

                        // Same state change as in the other variants: every granulation operation
                        // row of the order is set to finished.
                        QueryService.ExecuteNonQuery(string.Format("UPDATE LINEAOPERACIONOF SET EstadoOperacion={0:d} WHERE IDOF={1} AND IdOperacion={2:d}",
                            EstadoOperacion.FIN, gra.IdOF, GPOperaciones.Granulacion1));
                    }
                    else if (gra.IdOFSource.EstadoOF == (int)EstadoOF.Creada)
                    {
                        gra.IdOFSource.EstadoOF = (int)EstadoOF.EnCurso;
                        OFService.Instance.Save(gra.IdOFSource);

                        // Only rows still at INICIO move to in process.
                        QueryService.ExecuteNonQuery(string.Format("UPDATE LINEAOPERACIONOF SET EstadoOperacion={0:d} WHERE IDOF={1} AND IdOperacion={2:d} AND EstadoOperacion={3:d}",
                            EstadoOperacion.EnProceso, gra.IdOF, GPOperaciones.Granulacion1, EstadoOperacion.INICIO));
                    }

                    Save(gra);

                    transaccion.Complete();
                }
                // Pack checks and ERP reporting run after the commit; a failure here is logged and
                // rethrown, and the saved report stays in place.
                OFService.Instance.ComprobarPacks(gra.IdOFSource);
                foreach (LineaParteOF i in parteLineas)
                {
                    if (i.Unidades != 0 && i.IdLote != "---")
                        ERPIntegration.InformaProduccion(i);
                }
                // The lines are reloaded so the stock-move check works on the saved report rows.
                parteDeldia.LineaParteOFCollection = LineaParteOFService.Instance.GetByIdParteOF(parteDeldia.IdParteOF);
                ParteOFService.Instance.SaveCheckingStockMoves(parteDeldia, GPArticuloService.Instance.EsMedicado(parteDeldia.LineaParteOFCollection));

            }
            catch (Exception e)
            {
                AltrixApp.Logger.Error(String.Format("Error generando granulacion ({0}-{1})", gra.IdOF, gra.IdGranulacion), e);
                throw;
            }
            AltrixApp.Logger.DebugFormat("GeneraContinuo: END idgra {0}.", idGranulacion);
        }

        void  FinalizaGranulacion(GPOperacionGranulacion granulacion)
        {
        }
    }
}
