#region Using Directives
using System;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
#endregion
namespace Obvobex.Altrix.Services
{
	#region StockUTService
	/// <summary>
	///		CLSCompliant class StockUTService.
	///		This is the service class for the StockUT business entity.
	///		This is a singleton service, instance is accessed through the 
	///		<c>Instance</c> static property.
	/// </summary>
	[CLSCompliant(true)]
	public class StockUTService : StockUTServiceBase
	{
	    #region Constructors
		/// <summary>
		/// StockUT service constructor
		/// </summary>
		public StockUTService() 
		{ 
		}
		#endregion
		#region Singleton Instance
		#region Member Variables
			/// <summary>
			/// Holds the one shared instance; created lazily on first access to Instance.
			/// </summary>
			private static StockUTService instance;
		#endregion
		#region Static Constructor
		static StockUTService()
		{
		}

		/// <summary>
		/// Creates a singleton instance of <c>StockUTService</c> class.
		/// </summary>
		/// <returns></returns>
		public static StockUTService Instance
		{
			get
			{
				// The null check and assignment are not locked, so two threads reaching this at
				// once can each build an instance and one of them is replaced.
				if (instance == null)
					instance = new StockUTService();
				return instance;
			}
		}
		#endregion
		#endregion
	}
	#endregion
}
