namespace Obvobex.Altrix.Data.Bases
{	
	using System.Data.SqlClient;
	using System.Data.Common;
	
	using Obvobex.Altrix.Data;
	using Obvobex.Altrix.Model;

	/// <summary>
	/// This class is the base class for any <see cref="SectoresProviderBase"/> implementation.
	/// It exposes methods to manage the underlying storage of business entity objects.
	/// Useful if you need to access the underlying data of the business tier applications.
	/// </summary>
	public class SectoresProviderBase : SectoresProviderBaseCore
	{		
		#region Constructors
		
		/// <summary>
		/// Creates a new <see cref="SectoresProviderBase"/> instance.
		/// </summary>
		public SectoresProviderBase(string connectionString) : base(connectionString)
		{	
		}
		#endregion
	}
	
} // end namespace
