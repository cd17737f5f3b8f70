using System;
using System.Runtime.CompilerServices;
using System.Security.Principal;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;

using Obvobex.Altrix.Services;
namespace Obvobex.Altrix.Services
{
	///<summary>
	/// This class is the provides an instance of the <see cref="ReportsView"/> class using the default implementation of <see cref="AbstractReportsViewService"/> .
	///</summary>
	[System.CLSCompliant(true)]
	public class ReportsViewService : ReportsViewServiceBase
	{
		#region Constructor
	
		/// <summary>
		/// 	Initializes a new instance of the <see cref="ReportsViewService"/> class.
		/// </summary>
		public ReportsViewService() : base()
		{
		}
		#endregion
	
		#region "GetByIdReport Methods"
		
		/// <summary>
		///		Gets a ReportsView instance by its idReport
		/// </summary>
		/// <param name="idReport">The primary key value for the 'ReportsView' entity.</param>
		/// <returns>Returns the ReportsView instance</returns>
		/// <remarks>
		///		Returns the ReportsView object by using the the specified parameter as key.
		/// </remarks>
		public ReportsView GetByIdReport(int idReport)
		{
		    ReportsViewQuery query = new ReportsViewQuery();
			// The key is turned into text with ToString before it is added as an equality
			// condition.
			query.AppendEquals(ReportsViewColumn.IdReport, idReport.ToString());
		    
			Obvobex.Altrix.Model.VList<ReportsView> items = Find(query as IFilterParameterCollection);
		    // Only a single exact match is returned. No match and duplicate matches both give
		    // null, so callers cannot tell the two cases apart.
		    if(items.Count == 1)
			{
				return items[0];
			}	
			
			return null;
		}
		
		#endregion
		#region Singleton Implementation
		
		/// <summary>
		/// Gets the current instance of the Service wrapper.
		/// </summary>
		public static ReportsViewService Instance
		{
			get
			{
				// Built on first access and reused for every later call in the process.
				if (instance == null)
				{
					instance = new ReportsViewService();
				}
				
				return instance;
			}
		}
		
		private static ReportsViewService instance = null;
		#endregion
	}
}
