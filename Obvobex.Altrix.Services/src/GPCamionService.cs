using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services.Factory.Utilities;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Services.Utilities;
using System;
using System.Linq;
using System.Data.SqlClient;


namespace Obvobex.Altrix.Services
{
	/// <summary>
	///	The customizable service class for business object called GPCamion.
/// </summary>	
	[CLSCompliant(true)]
	public class GPCamionService : GPCamionServiceBase
	{	
        private static GPCamionService instance;
		
		public GPCamionService()
		{
		}
        
        //****HAND MODIFICATION
        public TList<GPCamion> GetByIdTransportista(string idTransportista)
        {
            GPCamionQuery query = new GPCamionQuery();

            // The subquery is built as text, so single quotes in the id are doubled to keep it one
            // SQL literal, and a null id matches as an empty string.
            query.AppendInQuery(GPCamionColumn.IdSysConductor, string.Format("SELECT IdSysConductor FROM GPConductor WHERE IdTransportista='{0}'", (idTransportista ?? string.Empty).Replace("'", "''")));

            return this.Find(query);
        }

        public TList<GPCamion> GetNoAsignados()
        {
            GPCamionQuery query = new GPCamionQuery();
            query.AppendIsNull(GPCamionColumn.IdSysConductor);

            return this.Find(query);
        }
        
        public override GPCamion Save(GPCamion entity)
        {
            GPCamion saved = base.Save(entity);
            //INTEGRACION ERP: INICIO ---> INFORMA ADICION O MODIFICACION
            try
            {
                // The ERP report runs after the database save, so it only hears about a truck that
                // was stored; its failure is only logged.
                ERPIntegration.InformaCamion(saved);
            }
            catch (Exception ex)
            {
                // The inner exception is logged when present, since it usually carries the real
                // cause.
                AltrixApp.Logger.Error(string.Concat("Error informando camion para INTEGRACION ERP:", ex.Message, ex.InnerException != null ? Environment.NewLine + ex.InnerException.Message : string.Empty), ex.InnerException != null ? ex.InnerException : ex);
            }
            //INTEGRACION ERP: FIN ---> INFORMA ADICION O MODIFICACION

            return saved;
        }

        #region Singleton Instance

        public static GPCamionService Instance
        {
            get
            {
                // Lazy creation without a lock, so two threads starting at once may each build an
                // instance; both behave alike since the class holds no state.
                if (instance == null)
                {
                    instance = new GPCamionService();
                }
                return instance;
            }
        }

        #endregion Singleton Instance
	}
}
