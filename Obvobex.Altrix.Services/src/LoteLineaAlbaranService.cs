/*
 * Manages LoteLineaAlbaran rows, the lots assigned to a LineasAlbaranes line, and checks their
 * units against that line. Deleting a lot also deletes its stock movements inside one
 * AxTransaction, completed only after both steps run. Saving first calls ValidaLotes(entity),
 * which builds the full lot set of the line and hands it to ValidaLotes(list, null). That overload
 * takes the failure message from ValidaLotesMsg and either throws it or, in one case, returns
 * false. Helpers sum lot units, compute the units still pending and a unit-weighted average cost,
 * and a lazily created singleton exposes the service.
 */
using System;
using System.Resources;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.ConstrainedExecution;
using System.Data.SqlTypes;
using System.Security.Permissions;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services.Utilities;
using Obvobex.Altrix.Core;

using Obvobex.Altrix.Services.Properties;


namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// This class represent the Business Service Layer for the LoteLineaAlbaran table.
	/// </summary>
	[CLSCompliant(true)]
	public class LoteLineaAlbaranService : LoteLineaAlbaranServiceBase
	{
		#region Constructors
		public LoteLineaAlbaranService()
		{

		}
		#endregion

        #region Delete
        public override bool Delete(LoteLineaAlbaran entity)
        {
            // Passing null makes the two-argument overload resolve the line from the entity
            // itself.
            return Delete(entity, null);
        }

        public override TList<LoteLineaAlbaran> Delete(TList<LoteLineaAlbaran> entityCollection)
        {
            return Delete(entityCollection, null);
        }

        public bool Delete(LoteLineaAlbaran entity, LineasAlbaranes linea)
        {
            using (AxTransaction tr = new AxTransaction(entity))
            {
                // The line is needed only for IdDocument and IdDocumentItem; an already loaded
                // IdLineaAlbaranSource is used first, and the line is fetched by IdLineaAlbaran
                // only when that is null.
                if (linea == null)
                    linea = entity.IdLineaAlbaranSource ?? LineasAlbaranesService.Instance.GetByIdLineaAlbaran(entity.IdLineaAlbaran);

                MovimientoStockService.Instance.DeleteByDocumentItemLot(0,linea.IdDocument,linea.IdDocumentItem, entity.IdLote);

                base.Delete(entity);
                tr.Complete();
            }

            return true;
        }
		
		/// <summary>
		/// The same linea is used for every entity, so a non-null argument overrides each entity's
		/// own line; null lets each entity resolve its own. The outer transaction encloses the
		/// per-entity transactions opened by Delete(entity, linea).
		/// </summary>
		public TList<LoteLineaAlbaran> Delete(TList<LoteLineaAlbaran> entityCollection, LineasAlbaranes linea)
		{
            using (AxTransaction tr = new AxTransaction())
            {
                foreach (LoteLineaAlbaran entity in entityCollection)
                {
                    Delete(entity, linea);
                }
                tr.Complete();
            }
			return entityCollection;
		}
        #endregion

        #region Save
        public override LoteLineaAlbaran Save(LoteLineaAlbaran entity)
        {
            // Validation runs before base.Save, so an exception from ValidaLotes stops the save.
            ValidaLotes(entity);
            base.Save(entity);
            return entity;
        }
        #endregion

        public TList<LoteLineaAlbaran> GetByIdLineaAlbaranIdLote(long idLineaAlbaran, string idLote)
        {
            // Single quotes in idLote are doubled so the value stays one quoted literal in the
            // filter, e.g. A'1 becomes 'A''1'; a null idLote searches for an empty lot id.
            return Search("IdLineaAlbaran=" + idLineaAlbaran.ToString() + " and idlote='" + (idLote ?? string.Empty).Replace("'", "''") + "'", null) as TList<LoteLineaAlbaran>;
        }


        #region ValidaLotes
        public void ValidaLotes(LoteLineaAlbaran lote)
        {
            //recuperamos la colleccion de lotes asociados a la linea de albaran
            TList<LoteLineaAlbaran> lotes;
            // Without a parent collection, the stored lots of the line are loaded, and the entity
            // takes the place of its stored copy.
            if (lote.ParentCollection==null)
            {
                lotes = GetByIdLineaAlbaran(lote.IdLineaAlbaran);
                // The stored copy of this lot is replaced by the entity being saved, so its
                // current units are the ones validated.
                for (int i = lotes.Count - 1; i >= 0; i--)
                {
                    if (lotes[i].IdLoteLineaAlbaran == lote.IdLoteLineaAlbaran)
                    {
                        lotes.RemoveAt(i);
                    }
                }
                lotes.Add(lote);
                // Clearing ParentCollection keeps the entity from pointing at this temporary list,
                // so a later call reloads the lots from storage again.
                lote.ParentCollection = null;
            }
            else
            {
                // The sibling collection already holds any in-memory edits to the other lots of
                // the line.
                lotes = lote.ParentCollection as TList<LoteLineaAlbaran>;
            }

            ValidaLotes(lotes,null);

        }

        /// <summary>
        /// Comprobar disponibilidad y generar mensaje informativo
        /// </summary>
        /// <param name="linea">Line with its collection of LoteLineas, 
        /// if has to be insert, do not forget fill its idmovstockQty</param>
        /// <returns>If validation fails, a message with the reason indicates it</returns>
        public bool ValidaLotes(TList<LoteLineaAlbaran> lotes, LineasAlbaranes lineaAlbaran)
        {
            string sMsg = ValidaLotesMsg(lotes, lineaAlbaran);
            // A null or empty message from ValidaLotesMsg means the lots are valid.
            if (String.IsNullOrEmpty(sMsg))
            {
                return true;
            }
            else
            {
                // False is returned only when there are no lots, the article uses lot tracking and
                // the line IsNew; every other failure throws with the message.
                if (lotes.Count == 0)
                {
                    bool tratamientoLoteArticulo = false;
                    // The loaded article is trusted only if it is the line's current IdArticulo;
                    // otherwise TratamientoLote is read from Articulos.
                    if (lineaAlbaran.IdArticuloSource != null && lineaAlbaran.IdArticuloSource.IdArticulo == lineaAlbaran.IdArticulo)
                    {
                        tratamientoLoteArticulo = lineaAlbaran.IdArticuloSource.TratamientoLote;
                    }
                    else
                    {
                        tratamientoLoteArticulo = QueryService.ExecuteScalar<bool>("Articulos", "TratamientoLote", lineaAlbaran.IdArticulo);
                    }

                    if (tratamientoLoteArticulo)
                    {
                        if (lineaAlbaran.IsNew)
                        {
                            return false;
                        }
                    }
                }

                throw new Exception(sMsg);
            }
            
        }

        
        /// <summary>
        /// Comprobar disponibilidad y generar mensaje informativo
        /// </summary>
        /// <param name="linea">Line with its collection of LoteLineas, 
        /// if has to be insert, do not forget fill its idmovstockQty</param>
        /// <returns>If validation fails, a message with the reason indicates it</returns>
        public string ValidaLotesMsg(TList<LoteLineaAlbaran> lotes, LineasAlbaranes lineaAlbaran)
        {
            // A null list counts as valid and skips every check.
            if (lotes == null)
            {
                return null;
            }

            if (lineaAlbaran == null)
            {
                // Without a line, it is looked up from the IdLineaAlbaran of the first lot.
                lineaAlbaran = LineasAlbaranesService.Instance.GetByIdLineaAlbaran(lotes[0].IdLineaAlbaran);
            }

            if (lineaAlbaran == null)
            {
                throw new Exception(Resources.exc_UnknowDeliveryLine);
            }

            if (lotes.Count == 0)
            {
                bool tratamientoLoteArticulo = false;
                if (lineaAlbaran.IdArticuloSource != null && lineaAlbaran.IdArticuloSource.IdArticulo == lineaAlbaran.IdArticulo)
                {
                    tratamientoLoteArticulo = lineaAlbaran.IdArticuloSource.TratamientoLote;
                }
                else
                {
                    tratamientoLoteArticulo = QueryService.ExecuteScalar<bool>("Articulos", "TratamientoLote", lineaAlbaran.IdArticulo);
                }

                if (tratamientoLoteArticulo)
                {
                    return String.Format(Resources.exc_LotMustBeInformed_Arg1, lineaAlbaran.IdArticulo);
                }
            }

            // Magnitudes are compared so that lines with negative units are checked too, e.g. lots
            // of -3 and -4 sum to -7, and 7 > 5 fails a line of -5. Lots with mixed signs offset
            // each other: 5 and -2 count as 3.
            if (Math.Abs(ObtieneCantidadAsignada(lotes)) > Math.Abs(lineaAlbaran.Unidades))
            {
                // The collection itself is passed as {0}, so the loop below logs each lot's units.
                AltrixApp.Logger.DebugFormat("ERROR ValidaLotes unidadesLotes ({0}) unidadesLinea ({1})", lotes, lineaAlbaran.Unidades);
                foreach (var lot in lotes)
                {
                    AltrixApp.Logger.DebugFormat("\tlote ({0}) unidadesLinea ({1})", lot.IdLote, lot.Unidades);

                }
                return Resources.exc_QtyGreatherThanDeliveryLine;
            }
            return null;

        }
        #endregion

        #region ObtieneCantidadAsignada, ObtieneCantidadPendiente
        public decimal ObtieneCantidadPendiente(LineasAlbaranes linea)
        {
            if (linea == null)
            {
                return 0;
            }
            TList<LoteLineaAlbaran> lotes = linea.LoteLineaAlbaranCollection;
            // The in-memory collection is preferred; stored lots are read only when it is empty.
            if (lotes.Count == 0)
            {
                lotes = GetByIdLineaAlbaran(linea.IdLineaAlbaran);
            }

            // Math.Max keeps the result from going below zero: a line of 10 units with 12 assigned
            // gives 0, and so does a line of -5 with no lots.
            return Math.Max(0, linea.Unidades - ObtieneCantidadAsignada(lotes));
        }

        public decimal ObtieneCantidadAsignada(TList<LoteLineaAlbaran> lotes)
        {
            decimal cantidad = 0;
            foreach (LoteLineaAlbaran loteLinea in lotes)
            {
                cantidad += loteLinea.Unidades;
            }

            return cantidad;
        }


        /// <summary>
        /// Each lot's cost is weighted by its share of the units, e.g. 2 units at 10 and 3 at 20
        /// give 0.4*10 + 0.6*20 = 16.
        /// </summary>
        public decimal ObtienePrecioCosteMedio(TList<LoteLineaAlbaran> lotes)
        {
            decimal unidades = ObtieneCantidadAsignada(lotes);
            // A zero total returns 0 to avoid dividing by zero; this also happens when the lot
            // units cancel out, e.g. 2 and -2.
            if (unidades == 0)
            {
                return 0;
            }

            decimal precioTotal = 0;

            foreach (LoteLineaAlbaran loteLinea in lotes)
            {
                precioTotal += (loteLinea.Unidades / unidades) * loteLinea.PrecioCoste;
            }


            return precioTotal;

        }
        #endregion

        #region GetExitBatches
        public DataTable GetExitBatches(long idLineaAlbaran)
        {
            // Returns one row per lot of the line, each with the line's IdUnidadPrecio beside the
            // lot's cost and units; a line without lots yields an empty table.
            DataTable result = QueryService.ExecuteQuery(String.Format(@"SELECT la.IdUnidadPrecio,lla.PrecioCoste,lla.Unidades from LineasAlbaranes la 
            inner join LoteLineaAlbaran lla on lla.IdLineaAlbaran=la.IdLineaAlbaran 
            where la.IdLineaAlbaran={0}", idLineaAlbaran)).Tables[0];

            return result;
        }
        #endregion

        /// <summary>
        /// 	Returns the singleton instance of the LoteLineaAlbaranService class.
        /// </summary>
        public static LoteLineaAlbaranService Instance
        {
            get
            {
                // The instance is created on first access and the same one is returned afterwards.
                if (instance == null)
                {
                    instance = new LoteLineaAlbaranService();
                }

                return instance;
            }
        }
		
		#region Variables
        private static LoteLineaAlbaranService instance = null ;
		#endregion		
	}
}
