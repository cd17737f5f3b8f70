using System;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services.Utilities;

namespace Obvobex.Altrix.Services
{
	/// <summary>	
	/// The Service object for the GPComposicionOP domain object.
	/// </summary>
	[CLSCompliant(true)]
	public class GPComposicionOPService : GPComposicionOPServiceBase
	{
		/// <summary>
		/// Constructor
		/// </summary>		
		public GPComposicionOPService() {}

		/// <summary>
		/// Deletes every GPComposicionOP row of the given order in one statement and returns true
		/// when at least one row was removed; an order with no components returns false.
		/// </summary>
		public bool DeleteByIdOP(long idOP)
		{
			string query = string.Format("DELETE GPComposicionOP WHERE IdOP={0}", idOP);
			int nro = QueryService.ExecuteNonQuery(query);
			// Any nonzero count returns true.
			return (nro != 0);
		}


		private static GPComposicionOPService instance;

		/// <summary>
		/// <see cref="GPComposicionOPService"/>
		/// </summary>
		public static GPComposicionOPService Instance
		{
			get
			{
				// Lazy creation without a lock, so two threads on first use may each build an
				// instance.
				if (instance == null)
				{
					instance = new GPComposicionOPService();
				}
				return instance;
			}
		}
	}
}
