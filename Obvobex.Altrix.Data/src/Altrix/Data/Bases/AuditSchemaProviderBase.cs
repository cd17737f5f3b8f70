namespace Obvobex.Altrix.Data.Bases
{	
	#region Using Directives
	using System.Data.SqlClient;

	using Obvobex.Altrix.Model;
	#endregion
	
	/// <summary>
	/// This class is the base class for any <see cref="AuditSchemaProviderBaseCore"/> implementation.
	/// It exposes virtual DeepLoad methods when using this provider directly.
	///
	/// This provider inherits from the Core class <see cref="AuditSchemaProviderBaseCore"/>.
	/// </summary>
	public class AuditSchemaProviderBase : AuditSchemaProviderBaseCore
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="AuditSchemaProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		public AuditSchemaProviderBase(string connectionString) : base(connectionString)
		{
		}
		#endregion
	}
} // end namespace
