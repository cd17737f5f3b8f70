using System;
using System.Web;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// This class is used to provide services to the <see cref="FacturacionContrato"/>
	/// and potentially overriden in the child class .
	/// </summary>
	[CLSCompliant(true)]
	public class FacturacionContratoService : FacturacionContratoServiceBase
    { 
        /// <summary>
        /// Lazily created shared instance. The null check is not locked, so two threads arriving
        /// together can each build an instance, and the later assignment wins.
        /// </summary>
        private static FacturacionContratoService instance;

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="FacturacionContratoService"/> class.
        /// </summary>
        public FacturacionContratoService() : base() { }

        #endregion Constructors

		#region Save Methods
        /// <summary>
        ///  Save a FacturacionContrato record using the current connection transaction if there is one.
        /// <remarks>In the <c>FacturacionContrato</c> table</remarks>
        /// </summary>	
        /// <param name="entity"><see cref="FacturacionContrato"/>
        ///		instance with record data to add to the datasource ('database').</param>		
        public override FacturacionContrato Save(FacturacionContrato entity)
        {
           // An entity linked to an invoice is always stored as issued, whatever state it arrived
           // with. An entity with no invoice that still says issued goes back to pending, so
           // unlinking an invoice reopens the entry. Any other state without an invoice is kept as
           // it is.
           if (entity.IdSysFactura.HasValue)
            entity.EstadoFacturaEstimada = (int)EstadoFacturaEstimada.Facturada;
           else if (entity.EstadoFacturaEstimada == (int)EstadoFacturaEstimada.Facturada)
            entity.EstadoFacturaEstimada = (int)EstadoFacturaEstimada.Facturable;
                                          
           // The state must be settled before the base save runs, because the base save is what
           // writes the entity and notifies the sync service.
           return base.Save(entity);                      
        }

        /// <remarks>
        /// Save a collection of FacturacionContrato records using a transaction.
        /// </remarks>
        /// <param name="entityCollection"><see cref="TList<FacturacionContrato>"/> instance with data to add update the database.</param>
        public override TList<FacturacionContrato> Save(TList<FacturacionContrato> entityCollection)
        {
            // Each entry goes through the single-entity Save so that every one gets the invoice
            // state rule. This means each entry is saved in its own call rather than in one batch
            // call on the provider.
            foreach (FacturacionContrato entity in entityCollection)
            {
                Save(entity);
            }

            return entityCollection;
        }

        #endregion Save Methods

        /// <summary>
        /// Gets the shared instance of the service.
        /// </summary>
        public static FacturacionContratoService Instance
        {
            get
            {
                // The instance is created on first access and reused after that; the constructor
                // holds no state of its own.
                if (instance == null)
                {
                    instance = new FacturacionContratoService();
                }
                return instance;
            }
        }
	} // end class
} // end namespace
