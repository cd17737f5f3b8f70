/*
 * Extends GPDetalleBatchBase with one nullable integer, IdSysAlmacen, held only in this class and
 * left null until a caller sets it.
 */
using System;

namespace Obvobex.Altrix.Model
{
    [Serializable()]
    [CLSCompliant(true)]       
    public class GPDetalleBatch : GPDetalleBatchBase
    {
        #region Variable Declarations
        /// <summary>
        /// Null means no value has been assigned; the setter only stores here and does not touch
        /// the base class.
        /// </summary>
        private Nullable<int> idSysAlmacen = null;

        #endregion

        #region Constructors
        public GPDetalleBatch() : base()
        {

        }
        #endregion

        #region Accesors

        public Nullable<int> IdSysAlmacen
        {
            get
            {
                return idSysAlmacen;
            }
            set
            {
                idSysAlmacen = value;
            }
        }

        #endregion
    }
}
