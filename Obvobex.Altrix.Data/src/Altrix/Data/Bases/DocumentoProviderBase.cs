using System.Data.Common;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// Provides a strongly-typed unit of work for working with the <see cref="Documento"/> data.
	///</summary>	
	public class DocumentoProviderBase : DocumentoProviderBaseCore
	{
		#region Constructors

		///<summary>
		/// Initializes a new instance of the <c>DocumentoProviderBase</c> class.
		///</summary>
		/// <param name="connectionString">The connection string to the database.</param>
		public DocumentoProviderBase(string connectionString) : base(connectionString)
		{
		}

		#endregion
	}
}
