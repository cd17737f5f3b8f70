/*
 * Checks, before a lot row is saved, that the lots of an order line do not add up to more units
 * than the line holds. It also works out assigned and pending quantities and finds lots by order.
 * Save runs ValidaLotes before the base save. The single-entity overload builds the sibling
 * collection and passes it to the collection overload, which loads the order line when none is
 * given and compares totals.
 */
using System;
using System.Linq;
using System.Security;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Services.Properties;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// Represents the Service class for the <see cref="LoteLineaPedido"/> entity.
	/// </summary>
	[System.CLSCompliant(true)]
	public class LoteLineaPedidoService : LoteLineaPedidoServiceBase
	{
		#region Singleton implementation

        private static LoteLineaPedidoService instance;
		public LoteLineaPedidoService()
        : base()
        {
        }

        public override LoteLineaPedido Save(LoteLineaPedido entity)
        {
            ValidaLotes(entity);
            base.Save(entity);
            return entity;
        }

        public void ValidaLotes(LoteLineaPedido lote)
        {
            TList<LoteLineaPedido> xLotes;
            if (lote.ParentCollection == null)
            {
                xLotes = this.GetByIdLineaPedido(lote.IdLineaPedido);
                // Walks backwards so RemoveAt does not skip the element after each removal.
                for (int i = xLotes.Count - 1; i >= 0; i--)
                {
                    // Drops the stored copy of this same entity so its edited quantity is counted
                    // once, not twice.
                    if (xLotes[i].EntityTrackingKey == lote.EntityTrackingKey) { xLotes.RemoveAt(i); }
                }
                xLotes.Add(lote);
                // Resets ParentCollection after Add so the entity is left with no parent, as it
                // had on entry.
                lote.ParentCollection = null;
            }
            else
            {
                xLotes = lote.ParentCollection as TList<LoteLineaPedido>;
            }
                
            ValidaLotes(xLotes, null);
        }

        public void ValidaLotes(TList<LoteLineaPedido> lotes, LineasPedidos lineaPedido)
        {
            if (lotes.Count == 0) return;

            if (lineaPedido == null) { lineaPedido = new LineasPedidosService().GetByIdLineaPedido(lotes[0].IdLineaPedido); }
            if (lineaPedido == null) throw new Exception(Resources.exc_UnknowOrderLine);

            // Compares magnitudes so negative quantities work too: lots of -6 and -6 (total -12)
            // on a line of -10 units throw.
            if (Math.Abs(ObtieneCantidadAsignada(lotes)) > Math.Abs(lineaPedido.Unidades)) { throw new Exception(Resources.exc_QtyGreatherThanOrderLine); }
        }

        public decimal ObtieneCantidadPendiente(LineasPedidos linea)
        {
            if (linea == null) return 0;
            TList<LoteLineaPedido> xLotes = linea.LoteLineaPedidoCollection;

            // An empty in-memory collection falls back to the lots stored for the line.
            if (xLotes.Count == 0)
            {
                xLotes = this.GetByIdLineaPedido(linea.IdLineaPedido);
            }
            // With 10 units and lots of 4 and 3 this gives 3; over-assignment is clamped to 0.
            return Math.Max(0, linea.Unidades - ObtieneCantidadAsignada(xLotes));
        }

        public decimal ObtieneCantidadAsignada(TList<LoteLineaPedido> lotes)
        {
            decimal xCantidad = 0;
            foreach (LoteLineaPedido lote in lotes) { xCantidad += lote.Unidades; }
            return xCantidad;
        }

        public TList<LoteLineaPedido> GetByIdSysPedido(long idSysPedido)
        {
            LoteLineaPedidoQuery xQ = new LoteLineaPedidoQuery(true);
            string xSql = string.Format("SELECT IdLineaPedido FROM LineasPedidos WHERE IdSysPedido = {0}", idSysPedido);
            // Limits the lots to those whose order line belongs to the given order.
            xQ.AppendInQuery(LoteLineaPedidoColumn.IdLineaPedido, xSql);
            return this.Find(xQ);
        }

        #endregion


        #region Props

        public static LoteLineaPedidoService Instance { get { if (instance == null) { instance = new LoteLineaPedidoService(); } return instance; } }

        #endregion Props

    }
}
