/*
 * Runs a grouped join of GPPremezclaReceta and GPArticulo through QueryService, filtered by a
 * condition the caller supplies. A single shared service object is exposed through Instance.
 */
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services;
using Obvobex.Altrix.Services.Utilities;
using System;
using System.Data;
using System.Data.SqlTypes;


namespace Obvobex.Altrix.Services
{	
	/// <summary>
	/// This class is the 'Service' class for the 'PackMedicadoOF' Aggregate.
	/// </summary>	
	[CLSCompliant(true)] 
	public class PackMedicadoOFService : PackMedicadoOFServiceBase
	{
		private static PackMedicadoOFService instance;

        /// <summary>
        /// The filter text is placed as-is after WHERE, so it must be a complete SQL condition
        /// written against the gppr and gpa aliases. GROUP BY covers every selected column, so each
        /// distinct row is returned only once.
        /// </summary>
        public System.Data.DataSet GetPremezclaReceta(string filter)
        {
            string sql = @"select gpa.DescripcionArticulo,gpa.Codigo,gppr.Inclusion,gppr.IdReceta,gppr.IdPremezclaReceta from GPPremezclaReceta
                        gppr inner join GPArticulo gpa
                        on gppr.IdSysArticulo=gpa.IdSysArticulo where " + filter + " group" + 
                        " by gppr.IdReceta,gppr.IdPremezclaReceta,gpa.DescripcionArticulo,gpa.Codigo,gppr.Inclusion";
            return QueryService.ExecuteQuery(sql);
        }

        /// <summary>
        /// Return an instance of the service.
        /// </summary>
        public static PackMedicadoOFService Instance
		{
			get 
			{ 
				if (instance == null)
					instance = new PackMedicadoOFService();
				
				return instance;
			}
		}
		
	} // end class
} // end namespace
