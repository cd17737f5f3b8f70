namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is Data Access Object (DAO) Provider.
	/// </summary>
	public class GPPrincipioActivoProviderBase : GPPrincipioActivoProviderBaseCore
	{
		#region Constructors
		/// <summary>
		/// Only forwards the connection string; all data access behaviour comes from the base
		/// class.
		/// </summary>
		public GPPrincipioActivoProviderBase(string connectionString) : base (connectionString)
		{
		}
		#endregion
	}
}
