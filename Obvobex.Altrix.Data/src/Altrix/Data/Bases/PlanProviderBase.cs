namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// This class is the base class for any <see cref="PlanProviderBase"/> implementation.
	/// It exposes properties and methods to query and search for entities in the data source.
	/// </summary>
	public class PlanProviderBase : PlanProviderBaseCore
	{
		#region Constructors
		
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="connectionString">The connection string to be used for executing the queries.</param>
		public PlanProviderBase(string connectionString) : base(connectionString)
		{
		}
		
		#endregion
	}//End PlanProviderBase Class
} // end namespace
