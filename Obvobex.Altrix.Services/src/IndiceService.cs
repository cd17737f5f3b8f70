/*
 * Deletes Indice entities together with their LineaIndice rows, and looks up a table's primary
 * index. A single delete first clears the rows matching IdIndice through LineaIndiceService and
 * then defers to the base Delete. A collection delete does the same for each item inside one
 * AxTransaction. DeletePrimaryKey passes the result of GetPrimaryKey into the single delete.
 */
using System;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Services
{
    /// <summary>
    ///	Service Layer Implementation
    /// </summary>
    [CLSCompliant(true)]
	public class IndiceService : IndiceServiceBase
    {
        #region .NET Optimized Singleton Pattern
		private static IndiceService instance;
		static IndiceService()
		{
		}

		public IndiceService()
		{
		}

		public static IndiceService Instance
		{
		    get
		    {
		        if (instance == null)
		        {
		            instance = new IndiceService();
		        }
		        return instance;
		    }
		}
        #endregion

		#region Delete methods

        /// <summary>
        /// Deletes a IndiceBase instance
        /// </summary>
        /// <param name="entity">The IndiceBase instance to delete.</param>
        /// <returns>True if operation suceeded.</returns>
        public override bool Delete(Indice entity)
        {
            // A null entity deletes nothing and reports true.
            if (entity != null)
            {
                var l = new LineaIndiceService();
                l.DeleteByIdIndice(entity.IdIndice);

                return base.Delete( entity );
            }
            return true;
        }

        public override TList<Indice> Delete(TList<Indice> entityCollection)
        {
            LineaIndiceService ls = new LineaIndiceService();

            using (AxTransaction tr = new AxTransaction())
            {
                foreach (Indice i in entityCollection)
                {
                    ls.DeleteByIdIndice(i.IdIndice);
                    // On the first failed delete an empty list is returned and tr.Complete() is
                    // never reached.
                    if (!base.Delete(i))
                    {
                        return new TList<Indice>();
                    }
                }
                tr.Complete();

                return entityCollection;
            }
        }

        public bool DeletePrimaryKey(Tabla tabla)
        {
            // If the table has no primary index, GetPrimaryKey yields null and the single Delete
            // returns true.
            return this.Delete(GetPrimaryKey(tabla));
        }

        public Indice GetPrimaryKey(Tabla tabla)
        {
            var f = new IndiceQuery();
            f.AppendEquals(IndiceColumn.IdTabla, tabla.IdTabla.ToString());
            // Both conditions are appended, so only rows of this table flagged as primary match.
            f.AppendEquals(IndiceColumn.EsPrimaria, "true");

            var l = Find(f);
            // With several matches only the first is kept; with none, the result is null.
            return l.Count > 0 ? l[0] : null;
        }

        #endregion Delete methods
        
    } // end class
} // end namespace
