using System;


using Obvobex.Altrix.Model;




namespace Obvobex.Altrix.Data.Bases{		
	/// <summary>
	/// This class is the base class for any <see cref="PlanFormacionProviderBaseCore"/> implementation.
	/// It exposes methods inherited from its base class <see cref="PlanFormacionProviderBaseCore"/> for querying/updating datasource.
	/// Custom implementations should inherit this class rather than <see cref="PlanFormacionProviderBaseCore"/> unless defining a provider for a different entity that this one
	/// </summary>
	public class PlanFormacionProviderBase : Obvobex.Altrix.Data.Bases.PlanFormacionProviderBaseCore{
	
		#region Constructors

		/// <summary>
		/// Passes the connection string unchanged to PlanFormacionProviderBaseCore and adds no
		/// behaviour, so custom provider members belong in this class rather than the core.
		/// </summary>
		public PlanFormacionProviderBase(System.String connectionString) : base(connectionString) 
		{
		}
		
		#endregion	
		
	}//End Class
} // end namespace
