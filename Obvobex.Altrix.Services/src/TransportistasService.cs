using System;

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services.Factory.Utilities;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// Transportistas Service layer.
	/// </summary>
	/// <remarks>catalogo de usuarios que ejercen la funcion de transportista.</remarks>
	[CLSCompliant(true)]
	public class TransportistasService : TransportistasServiceBase
	{
		
		/// <summary>
		/// Holds the shared instance handed out by Instance; it stays null until the first read of
		/// that property.
		/// </summary>
		private static TransportistasService instance;

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TransportistasService"/> class, for the <see cref="Transportistas"/> entity.
		/// </summary>
		public TransportistasService()
		{
		}

		#endregion Constructors

		#region Save
		
		/// <summary>
        /// Inserts an entity object into the data store.
        /// </summary>
        /// <param name="entity">The entity.</param>
		public override Transportistas Save(Transportistas entity)
		{
            // ERP notification happens before the database save, so the external system is told of
            // the carrier even if the save below later fails or is rolled back.
            try
            {
                ERPIntegration.InformaTransportista(entity);
            }
            catch (Exception ex)
            {
                // Any failure from the ERP call is only logged and swallowed, so it never stops
                // the save. The logged exception is the inner one when present, otherwise the
                // outer one.
                AltrixApp.Logger.Error("Error informando transportista para INTEGRACION ERP:" + ex.Message + (ex.InnerException != null ? Environment.NewLine + ex.InnerException.Message : string.Empty), ex.InnerException != null ? ex.InnerException : ex);
            }
            
            // Runs the transactional save in the base class, which also sends the "Update" sync
            // notification.
            return base.Save(entity);
		}
		#endregion

		#region Singleton Instance

		/// <summary>
		/// Gets the current instance.
		/// </summary>
		/// <value>The current instance.</value>
		public static TransportistasService Instance
		{
			get 
			{
				// Lazy creation with no lock, so two threads reading Instance at the same moment
				// can each build their own service object.
				if (instance == null) 
				{
					instance = new TransportistasService();
				}
				
				return instance;
			}
		}

		#endregion
	} // end class
} // end namespace
