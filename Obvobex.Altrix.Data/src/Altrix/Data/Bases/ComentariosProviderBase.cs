using System.Data.Common;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;
using TransactionManager = Obvobex.Altrix.Data.TransactionManager;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="ComentariosProviderBaseCore"/> implementation.
	/// </summary>
	public class ComentariosProviderBase : ComentariosProviderBaseCore
	{
		/// <summary>
		///	Initializes a new instance of the ComentariosProviderBase class.
		/// </summary>
		public ComentariosProviderBase(string connectionString) : base(connectionString)
		{
		}
	} // End Class

} // End namespace
