/*
 * Manages load orders and their lines. Deleting an order removes its child lines, then its
 * top-level lines, then the order, all in one transaction. Saving persists the order with its line
 * collection and may recompute the order's status. Status rolls upward: a line's status change
 * re-derives its parent line's status from the parent's children, and then the order's status from
 * its top-level lines. The bulk helpers find child lines by order line and lot, then push each one
 * through that same per-line update.
 */
using System;
using System.Collections;
using System.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services.Utilities;
using Obvobex.Altrix.Services;

namespace Obvobex.Altrix.Services
{
    /// <summary>
    /// Represents the Service object for <see cref="GPOrdenCarga"/>.
    /// </summary>
    [CLSCompliant(true)]
    public class GPOrdenCargaService : GPOrdenCargaServiceBase
    {
        #region Variables
        /// <summary>
        /// Backing field for Instance; it stays null until Instance is first read.
        /// </summary>
        private static GPOrdenCargaService instance = null;
        #endregion

        #region Constructor

        #region GPOrdenCargaService
        public GPOrdenCargaService()
        {

        }
        #endregion	
		
        #endregion

        
        /// <summary>
        /// Deletes a record from the underlying datasource through a specified <see cref="GPOrdenCarga"/> instance.
        /// </summary>
        /// <param name="entity">Represents an instance of an entity of type GPOrdenCarga.</param>
        /// <returns>True if the operation is successful; otherwise, false.</returns>
        public override bool Delete(GPOrdenCarga entity)
        {
            // Routes entity deletes through the id overload so the order's lines are removed along
            // with it.
            return this.Delete(entity.IdOrdenCarga);
        }

        #region Delete
        
        /// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
        /// <param name="_idOrdenCarga">The identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns> 
		public override bool Delete(System.Int64 _idOrdenCarga)
		{
            bool successFlag = true;

            // Every delete below runs in one scope. If anything throws before Complete, the scope
            // is left uncompleted.
            using (AxTransaction scope = new AxTransaction())
            {
                // Lines that have a parent are deleted first. That way, when the top-level lines
                // go, no remaining row still refers to them through IdLineaOrdenCargaPadre.
                TList<GPLineaOrdenCarga> lineasNietosColl = GPLineaOrdenCargaService.Instance.GetByIdOrdenCarga(_idOrdenCarga).FindAll(delegate(GPLineaOrdenCarga match)
                                                                                                                                             {
                                                                                                                                                 return match.IdLineaOrdenCargaPadre.HasValue;
                                                                                                                                             });
                GPLineaOrdenCargaService.Instance.Delete(lineasNietosColl);

                // Lines are re-read after the first delete. The null filter on
                // IdLineaOrdenCargaPadre keeps only top-level lines.
                TList<GPLineaOrdenCarga> lineasHijosColl = GPLineaOrdenCargaService.Instance.GetByIdOrdenCarga(_idOrdenCarga).FindAll("IdLineaOrdenCargaPadre", (object)null);
                GPLineaOrdenCargaService.Instance.Delete(lineasHijosColl);

                // The order row is deleted last, and its result becomes the return value. Complete
                // is called whichever way that result comes out.
                successFlag = base.Delete(_idOrdenCarga);
                scope.Complete();
            }

            return successFlag;
		}
		#endregion
        
        #region Save

        public override GPOrdenCarga Save(GPOrdenCarga entity)
        {
            // The scope is opened over the order and its line collection so the order and line
            // saves share one transaction.
            using (AxTransaction scope = new AxTransaction(entity, new IList[] { entity.GPLineaOrdenCargaCollection }))
            {
                // A null from the base save is treated as failure. The lines are then not saved
                // and the scope is not completed.
                if (base.Save(entity) != null)
                {
                    GPLineaOrdenCargaService.Instance.Save(entity.GPLineaOrdenCargaCollection);
                    // Orders already at Validada or Cerrada keep that status. Any other status is
                    // replaced by one derived from the lines.
                    if (entity.EstadoOrdenCarga != (int)EstadoOrdenCarga.Validada && entity.EstadoOrdenCarga != (int)EstadoOrdenCarga.Cerrada)
                    {
                        ActualizaEstado(entity.IdOrdenCarga);
                    }
                    scope.Complete();
                    return entity;
                }
                else
                {
                    return null;
                }
            }
        }
        #endregion

        #region ActualizaEstado
        /// <summary>
        /// Derives the order's status from its top-level lines only. EnCurso wins if any line is in
        /// progress; otherwise all Finalizada gives Cerrada, all Validada gives Validada, and
        /// anything else gives Pendiente. Example: 4 lines, 0 in progress, 2 Finalizada and 2
        /// Validada give Pendiente, since neither count reaches 4. With no lines the status is
        /// Pendiente.
        /// </summary>
        public void ActualizaEstado(long idOrdenCarga)
        {
            // The id is a long, so it formats as a plain number. The {1:d} in the following
            // queries writes each enum as its integer value.
            int total = QueryService.ExecuteScalar<int>(string.Format("SELECT COUNT(*) FROM GPLineaOrdenCarga WHERE IdOrdenCarga = {0} AND IdLineaOrdenCargaPadre IS NULL", idOrdenCarga));
            int completados = QueryService.ExecuteScalar<int>(string.Format("SELECT COUNT(*) FROM GPLineaOrdenCarga WHERE IdOrdenCarga = {0} AND EstadoLineaOrdenCarga = {1:d} AND IdLineaOrdenCargaPadre IS NULL", idOrdenCarga, Model.EstadoLineaOrdenCarga.Validada));
            int cerrados = QueryService.ExecuteScalar<int>(string.Format("SELECT COUNT(*) FROM GPLineaOrdenCarga WHERE IdOrdenCarga = {0} AND EstadoLineaOrdenCarga = {1:d} AND IdLineaOrdenCargaPadre IS NULL", idOrdenCarga, Model.EstadoLineaOrdenCarga.Finalizada));
            int enProgreso = QueryService.ExecuteScalar<int>(string.Format("SELECT COUNT(*) FROM GPLineaOrdenCarga WHERE IdOrdenCarga = {0} AND EstadoLineaOrdenCarga = {1:d} AND IdLineaOrdenCargaPadre IS NULL", idOrdenCarga, Model.EstadoLineaOrdenCarga.EnCurso));

            int estado = (int)EstadoOrdenCarga.Pendiente;
            if (total > 0)
            {
                if (enProgreso > 0)
                {
                    estado = (int)EstadoOrdenCarga.EnCurso;
                }
                else if (total == cerrados)
                {
                    estado = (int)EstadoOrdenCarga.Cerrada;
                }
                else if (total == completados)
                {
                    estado = (int)EstadoOrdenCarga.Validada;
                }
                else
                {
                    estado = (int)EstadoOrdenCarga.Pendiente;
                }
            }
            QueryService.ExecuteNonQuery(string.Format("UPDATE GPOrdenCarga SET EstadoOrdenCarga = {0} WHERE IdOrdenCarga = {1}", estado, idOrdenCarga));
        }
        #endregion

        #region ActualizaEstadoLineaPadre
        /// <summary>
        /// Same rules as ActualizaEstado, but over a parent line's direct children, written back to
        /// that parent line. With no children, the value written is the order-level Pendiente.
        /// </summary>
        public void ActualizaEstadoLineaPadre(long idLineaOrdenCargaPadre)
        {
            int total = QueryService.ExecuteScalar<int>(string.Format("SELECT COUNT(*) FROM GPLineaOrdenCarga WHERE IdLineaOrdenCargaPadre = {0}", idLineaOrdenCargaPadre));
            int completados = QueryService.ExecuteScalar<int>(string.Format("SELECT COUNT(*) FROM GPLineaOrdenCarga WHERE IdLineaOrdenCargaPadre = {0} AND EstadoLineaOrdenCarga = {1:d}", idLineaOrdenCargaPadre, Model.EstadoLineaOrdenCarga.Validada));
            int cerrados = QueryService.ExecuteScalar<int>(string.Format("SELECT COUNT(*) FROM GPLineaOrdenCarga WHERE IdLineaOrdenCargaPadre = {0} AND EstadoLineaOrdenCarga = {1:d}", idLineaOrdenCargaPadre, Model.EstadoLineaOrdenCarga.Finalizada));
            int enProgreso = QueryService.ExecuteScalar<int>(string.Format("SELECT COUNT(*) FROM GPLineaOrdenCarga WHERE IdLineaOrdenCargaPadre = {0} AND EstadoLineaOrdenCarga = {1:d}", idLineaOrdenCargaPadre, Model.EstadoLineaOrdenCarga.EnCurso));

            int estado = (int)EstadoOrdenCarga.Pendiente;
            if (total > 0)
            {
                if (enProgreso > 0)
                {
                    estado = (int)Model.EstadoLineaOrdenCarga.EnCurso;
                }
                else if (total == cerrados)
                {
                    estado = (int)Model.EstadoLineaOrdenCarga.Finalizada;
                }
                else if (total == completados)
                {
                    estado = (int)Model.EstadoLineaOrdenCarga.Validada;
                }
                else
                {
                    estado = (int)Model.EstadoLineaOrdenCarga.Pendiente;
                }
            }
            QueryService.ExecuteNonQuery(string.Format("UPDATE GPLineaOrdenCarga SET EstadoLineaOrdenCarga = {0} WHERE IdLineaOrdenCarga = {1}", estado, idLineaOrdenCargaPadre));
        }
        #endregion

        #region ActualizaEstadoLinea
        /// <summary>
        /// Status-only overload that leaves IdSysPesada untouched.
        /// </summary>
        public void ActualizaEstadoLinea(long idLineaOrdenCarga, int estado)
        {
            ActualizaEstadoLinea(idLineaOrdenCarga, null, estado);
        }

        /// <summary>
        /// Saves the line first, then refreshes its parent line, then the order. The order is last
        /// because its counts read top-level lines, which include the parent just updated.
        /// </summary>
        public void ActualizaEstadoLinea(long idLineaOrdenCarga, long? idSysPesada, int estado)
        {
            GPLineaOrdenCarga entity = GPLineaOrdenCargaService.Instance.GetByIdLineaOrdenCarga(idLineaOrdenCarga);

            // FechaInicio is cleared when the new status is Validada. Otherwise an existing start
            // time is kept, or the current time is stamped. Example: a line moving from Validada
            // to EnCurso gets DateTime.Now.
            entity.FechaInicio = (estado == (int) Model.EstadoLineaOrdenCarga.Validada ? null : (entity.FechaInicio != null ? entity.FechaInicio : DateTime.Now));
            // FechaFin is only kept or stamped for Finalizada and is cleared for every other
            // status. A line that leaves Finalizada therefore loses its end time.
            entity.FechaFin = (estado == (int)Model.EstadoLineaOrdenCarga.Finalizada ? (entity.FechaFin != null ? entity.FechaFin : DateTime.Now) : null);
            entity.EstadoLineaOrdenCarga = estado;
            // A null IdSysPesada means "leave as is", not "clear".
            if (idSysPesada != null)
            {
                entity.IdSysPesada = idSysPesada.Value;
            }

            GPLineaOrdenCargaService.Instance.Save(entity);

            // Requires a line that has a parent: .Value throws InvalidOperationException on a
            // top-level line. Both callers in this class only pass lines found with
            // IdLineaOrdenCargaPadre IS NOT NULL.
            ActualizaEstadoLineaPadre(entity.IdLineaOrdenCargaPadre.Value);
            ActualizaEstado(entity.IdOrdenCarga);
        }
        #endregion

        #region FinalizarLineasOrdenCarga
        /// <summary>
        /// Expects table 0 to have IdLineaPedido stored as Int64, because of the direct cast to
        /// long, and an IdLote column. An empty table does nothing.
        /// </summary>
        public void FinalizarLineasOrdenCarga(DataSet lotes)
        {
            long idLineaPedido;
            string idLote;

            foreach (DataRow lote in lotes.Tables[0].Rows)
            {
                idLineaPedido = (long)lote["IdLineaPedido"];
                idLote = lote["IdLote"].ToString();

                // Matches child lines by order line and lot. The lot id is escaped because it is
                // placed inside a quoted SQL literal.
                TList<GPLineaOrdenCarga> lineasOrdenCarga = GPLineaOrdenCargaService.Instance.Find(string.Format("IdLineaPedido={0} AND IdLote='{1}' AND IdLineaOrdenCargaPadre IS NOT NULL", idLineaPedido, EscapeSql(idLote)));
                foreach (GPLineaOrdenCarga lineaOrdenCarga in lineasOrdenCarga)
                {
                    // Each match goes through ActualizaEstadoLinea, so its dates, its parent line
                    // and its order are all refreshed, one line at a time.
                    ActualizaEstadoLinea(lineaOrdenCarga.IdLineaOrdenCarga, (int)EstadoLineaOrdenCarga.Finalizada);
                }
            }
        }
        #endregion

        #region UpdateLoadOrders
        /// <summary>
        /// For each delivery note line tied to an order line, finds the child load order lines for
        /// each of its lots and sets them to status 0 through ActualizaEstadoLinea.
        /// </summary>
        public void UpdateLoadOrders(Albaranes albaran)
        {

            if (albaran == null)
            {
                return;
            }
            TList<LineasAlbaranes> _lineasAlbaranesCollection = albaran.LineasAlbaranesCollection;
            

            // An empty in-memory collection is taken to mean "not loaded", so the lines are
            // fetched by IdSysAlbaran before giving up.
            if (_lineasAlbaranesCollection.Count == 0)
            {
                _lineasAlbaranesCollection = new LineasAlbaranesService().GetByIdSysAlbaran(albaran.IdSysAlbaran);
            }

            if (_lineasAlbaranesCollection.Count == 0)
            {
                return;
            }

            foreach (LineasAlbaranes linea in _lineasAlbaranesCollection)
            {

                // Delivery note lines without an IdLineaPedido cannot be matched to load order
                // lines and are skipped.
                if (linea.IdLineaPedido.HasValue)
                {
                    TList<LoteLineaAlbaran> idlotes = LoteLineaAlbaranService.Instance.GetByIdLineaAlbaran(linea.IdLineaAlbaran);
                    foreach (LoteLineaAlbaran idlote in idlotes)
                    {
                        TList<GPLineaOrdenCarga> lineasOrdenCarga = GPLineaOrdenCargaService.Instance.Find(string.Format("IdLineaPedido={0} AND IdLote='{1}' AND IdLineaOrdenCargaPadre IS NOT NULL", linea.IdLineaPedido, EscapeSql(idlote.IdLote)));
                        foreach (GPLineaOrdenCarga lineaOrdenCarga in lineasOrdenCarga)
                        {
                            // This compares numeric enum values, so which states qualify depends
                            // on Finalizada's integer value relative to the other states.
                            if (lineaOrdenCarga.EstadoLineaOrdenCarga <= (int)EstadoLineaOrdenCarga.Finalizada)
                            {
                                this.ActualizaEstadoLinea(lineaOrdenCarga.IdLineaOrdenCarga, 0);
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region EscapeSql
        private static string EscapeSql(object value)
        {
            // Doubles single quotes so the text can sit inside a '...' SQL literal. Example:
            // O'Neil becomes O''Neil. Convert.ToString turns null into an empty string.
            return Convert.ToString(value).Replace("'", "''");
        }
        #endregion

        #region Properties

        /// <summary>
        /// A singleton instance of the GPOrdenCargaService class.
        /// </summary>
        public static GPOrdenCargaService Instance
        {
            // Creates the service on first access and returns that same object on later calls.
            get
            {
                if (instance == null)
                {
                    instance = new GPOrdenCargaService();
                }
                return instance;
            }
        }
        #endregion
    }
}
