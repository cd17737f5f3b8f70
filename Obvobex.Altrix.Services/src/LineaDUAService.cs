/*
 * Keeps DUA lines in step with stock movements and container state. Save clears the line's old
 * stock movements, stores the line, writes an exit movement from the source warehouse and an entry
 * movement into the destination warehouse, then sets the container's dispatched flag. Deleting a
 * line that belongs to a container removes every line of that container, with their movements, and
 * marks the container as not dispatched. All of these changes run inside an AxTransaction and take
 * effect only when Complete is reached. The DUA and container services are reached through their
 * shared Instance properties.
 */
using System.Collections.Generic;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services.Properties;

namespace Obvobex.Altrix.Services
{	
	/// <summary>
	/// Service Level for <see cref="LineaDUA"/> entity.
	/// </summary>
	[System.CLSCompliant(true)]
    public class LineaDUAService : LineaDUAServiceBase
    {
        #region Instance
        /// <summary>
        /// Created on first read of Instance and reused by every later call.
        /// </summary>
        private static LineaDUAService instance = null;

        /// <summary>
        /// Gets the instance.
        /// </summary>
        /// <value>The instance.</value>
        public static LineaDUAService Instance
        {
            get 
            {
                if (instance == null) instance = new LineaDUAService();
                return instance; 
            }
        }
        #endregion

        public LineaDUAService(): base()
        {
            
        }

		public bool IsMultipleLine(LineaDUA entity)
		{
            // A line without a container searches with container id 0.
            TList<LineaDUA> lineas = this.Find(string.Format("IdSysContenedor={0}", entity.IdSysContenedor.GetValueOrDefault(0)));
			
			// More than one match means other lines share this line's container.
			return lineas.Count > 1; 
		}


        #region CRUD Methods
        public override bool Delete(LineaDUA entity)
        {
            using (AxTransaction transaction = new AxTransaction(entity))
            {
                // The DUA is loaded only when the caller did not attach it. The container branch
                // reuses it, and the branch without a container needs its DUA number.
                if (entity.IdSysDUASource == null)
                    entity.IdSysDUASource = DUAService.Instance.GetByIdSysDUA(entity.IdSysDUA);

                if (entity.IdSysContenedor.HasValue)
                {
                    // Every line of the container is removed, not only the one passed in.
                    TList<LineaDUA> lines = (TList<LineaDUA>)Search(string.Format("IdSysContenedor={0}", entity.IdSysContenedor), null);

                    foreach (LineaDUA line in lines)
                    {
                        // A line from the same DUA uses the already loaded DUA. A line from
                        // another DUA loads its own, so its movements are matched by that DUA's
                        // number.
                        MovimientoStockService.Instance.DeleteByDocumentItem((int)OrigenMovimiento.DUA, (line.IdSysDUA == entity.IdSysDUA ? entity.IdSysDUASource : DUAService.Instance.GetByIdSysDUA(line.IdSysDUA)).DUA, line.IdLineaDUA);
                        base.Delete(line);
                    }
                    // With false, the container is always marked as not dispatched, whatever the
                    // DUA type.
                    DespachaContenedor(entity, false);
                }
                else
                {
                    MovimientoStockService.Instance.DeleteByDocumentItem((int)OrigenMovimiento.DUA, entity.IdSysDUASource.DUA, entity.IdLineaDUA);
                    base.Delete(entity);
                }
                transaction.Complete();
            }
            return true;
        }
        public override TList<LineaDUA> Delete(TList<LineaDUA> entityCollection)
        {
            using (AxTransaction transaction = new AxTransaction())
            {
                // Holds the containers already handled in this batch.
                List<long> idCtrs = new List<long>(entityCollection.Count + 1);
                foreach (LineaDUA entity in entityCollection)
                {
                    // Delete(entity) has already removed all lines of a handled container, so
                    // later lines of that container are skipped. For example, three lines where
                    // two share container 7 lead to only two Delete calls.
                    if (entity.IdSysContenedor.HasValue)
                        if (idCtrs.Contains(entity.IdSysContenedor.GetValueOrDefault(0)))
                            continue;

                    if (entity.IdSysContenedor.HasValue)
                        idCtrs.Add(entity.IdSysContenedor.Value);

                    // Each call opens its own AxTransaction inside the outer one.
                    this.Delete(entity);
                }
                transaction.Complete();
            }
            return entityCollection;
        }
        public override LineaDUA Save(LineaDUA entity)
        {
            if (entity == null) return null;

            using (AxTransaction transaction = new AxTransaction(entity))
            {
                LineaDUA result = null;

                if (entity.IdSysDUASource == null)
                    entity.IdSysDUASource = DUAService.Instance.GetByIdSysDUA(entity.IdSysDUA);

                // Old movements for this line are removed before saving, so a re-saved line does
                // not leave duplicate movements.
                MovimientoStockService.Instance.DeleteByDocumentItem((int)OrigenMovimiento.DUA, entity.IdSysDUASource.DUA, entity.IdLineaDUA);

                result = base.Save(entity);

                // Uses the DUA attached earlier. The movements take the line's units and lot.
                GeneraMovimientoStock(entity.IdSysDUASource, entity);
                // Marks the container dispatched only when the DUA is not EsDVDA. A line without a
                // container leaves nothing to update.
                DespachaContenedor(entity, true);
                
                transaction.Complete();

                return result;
            }
        }
        #endregion

        #region Métodos RULE

        /// <summary>
        /// Se encarga de generar todos los movimientos de stock para una linea del Documento
        /// </summary>
        public void GeneraMovimientoStock(DUA dua, LineaDUA linea)
        {
            // Existing lines lose their earlier movements before new ones are written.
            if (linea.IsNew == false)
                MovimientoStockService.Instance.DeleteByDocumentItem((int)OrigenMovimiento.DUA, dua.DUA, linea.IdLineaDUA);

            // The current stock of the article, warehouse and lot gives the price used for both
            // movements.
            Stock stockActual = StockService.Instance.GetStockActual(linea.IdArticulo, linea.IdSysAlmacen, linea.IdLote);

            // Creamos un movimiento de stock de SALIDA por el almacen origen
            MovimientoStock mov = new MovimientoStock();
            mov.FechaMovimiento = dua.FechaDUA;
            mov.IdArticulo = linea.IdArticulo;
            mov.IdSysAlmacen = linea.IdSysAlmacen;
            mov.Unidades = linea.Unidades;
            mov.IdUnidadBase = linea.IdUnidadBase;
            mov.TipoMovimiento = (short)TipoMovimiento.Salida;
            mov.OrigenMovimiento = (int)OrigenMovimiento.DUA;
            mov.IdTipoMovimientoStock = (int)MovementDUA.Salida;
            mov.IdDocumento = dua.DUA;
            mov.IdUnico = dua.IdSysDUA.ToString();
            mov.IdTransaccion = linea.IdLineaDUA;
            mov.Observaciones = Resources.msg_s_WarehouseMovement_DUA;
            mov.IdLote = linea.IdLote;
            // With no current stock the price is 0 and the price unit is null.
            mov.Precio = (stockActual != null) ? stockActual.Precio : 0.0M;
            mov.IdUnidadPrecio = (stockActual != null) ? stockActual.IdUnidadPrecio : null;
            MovimientoStockService.Instance.Save(mov);

            // Creamos un movimiento de stock de ENTRADA por el almacen destino
            MovimientoStock mov2 = AppService.Create<MovimientoStock>();
            mov2.FechaMovimiento = dua.FechaDUA;
            mov2.IdArticulo = mov.IdArticulo;
            mov2.Precio = mov.Precio;
            mov2.IdUnidadPrecio = mov.IdUnidadPrecio;
            mov2.IdSysAlmacen = linea.IdSysAlmacenDestino;
            mov2.Unidades = mov.Unidades;
            mov2.IdUnidadBase = mov.IdUnidadBase;
            mov2.TipoMovimiento = (short)TipoMovimiento.Entrada;
            mov2.OrigenMovimiento = (int)OrigenMovimiento.DUA;
            // An EsDVDA document books the entry as Entrada, any other DUA as Importación.
            mov2.IdTipoMovimientoStock = (dua.EsDVDA) ? (int)MovementDUA.Entrada : (int)MovementDUA.Importación;
            mov2.IdDocumento = dua.DUA;
            mov2.IdUnico = dua.IdSysDUA.ToString();
            // Both movements share IdTransaccion, IdDocumento and IdUnico, which ties them to the
            // same line and DUA.
            mov2.IdTransaccion = mov.IdTransaccion;
            mov2.Observaciones = mov.Observaciones;
            mov2.IdLote = mov.IdLote;
            MovimientoStockService.Instance.Save(mov2);
        }
        public bool DespachaContenedor(LineaDUA entity, bool despachado)
        {
            /*
             * Cuando es un DUA de salida, no se debe despachar el contenedor hasta que se cierre 
             * el Document de Viaje
             */

            if (entity.IdSysContenedor.HasValue == false)
                return true;

            DUA dua = DUAService.Instance.GetByIdSysDUA(entity.IdSysDUA);
            Contenedor cont = ContenedorService.Instance.GetByIdSysContenedor(entity.IdSysContenedor.Value);
            // With despachado false the flag is cleared. With true it becomes the opposite of
            // EsDVDA, so an EsDVDA document stays not dispatched.
            cont.Despachado = (!despachado) ? despachado : (!dua.EsDVDA);

            // Success means the container service returned a saved entity.
            return (ContenedorService.Instance.Save(cont) != null);
        }
        #endregion

        #region Sobrecarga RULE
        public bool DespachaContenedor(DUA dua, LineaDUA entity)
        {
            // Returns true without reading either argument.
            return true;
        }
        public LineaDUA Add(DUA dua, object item)
        {
            LineaDUA line = this.Add() as LineaDUA;

            EntityUtil.CopyEntityValues(item, line);
            // Set after the copy, so the DUA id always comes from the dua argument even if the
            // item carries its own.
            line.IdSysDUA = dua.IdSysDUA;            

            return line;
        }
        #endregion
    }
}
