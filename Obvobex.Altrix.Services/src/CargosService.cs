using System;

using Obvobex.Altrix.Core;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;



namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// This Class is the CLS-Compliant partner class for the 
	/// <see cref="Obvobex.Altrix.Services.CargosServiceBase">CargosServiceBase</see> class
	/// that is used to access a table in the database.
	/// </summary>
	[CLSCompliant(true)]
    public class CargosService : Obvobex.Altrix.Services.CargosServiceBase
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="CargosService"/> class.
		/// </summary>
		public CargosService()
		{
		}
		#endregion
		
		/// <summary>
		///    Servicio que devuelve todos los registros de la table 'Cargos' que pertenecen 
		///    a algún plan de formación.
		/// </summary>
		/// <returns></returns>
		public TList<Cargos> GetAllPlanFormacion()
		{
            Obvobex.Altrix.Data.CargosQuery cargosQuery = new Data.CargosQuery();
            // The subquery limits results to Cargos whose IdCargo appears in at least one
            // PlanFormacion row. Rows with no IdCargo are left out of the IN list.
            string query = "SELECT IdCargo FROM PlanFormacion WHERE IdCargo IS NOT NULL";
            cargosQuery.AppendInQuery(CargosColumn.IdCargo, query);
            // An empty result is possible when no training plan references a job position.
            var retVal = this.Find(cargosQuery);
            // Loads only the PlanFormacion child collection, one level deep, for every returned
            // Cargos item.
            base.DeepLoad(retVal, false, DeepLoadType.IncludeChildren, typeof(TList<PlanFormacion>));
			return retVal;
		}

		#region Singleton Accessor
		static CargosService instance;
		static public CargosService Instance 
		{ 
			get 
			{ 
				// The instance is created on first access and reused afterwards.
				if (instance == null)
				{
					instance = new CargosService();
				}
				
				return instance; 
			} 
		} 
		#endregion
	} // End Class
} // end namespace
