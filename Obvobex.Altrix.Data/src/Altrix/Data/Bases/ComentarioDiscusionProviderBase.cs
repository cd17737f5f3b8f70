using System.Data.Common;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;
using TransactionManager = Obvobex.Altrix.Data.TransactionManager;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="ComentarioDiscusionProviderBaseCore"/> implementation.
	/// </summary>
	public class ComentarioDiscusionProviderBase : ComentarioDiscusionProviderBaseCore
	{	
		/// <summary>
		///	Initializes a new instance of the ComentarioDiscusionProviderBase class.
		/// </summary>
		public ComentarioDiscusionProviderBase(string connectionString) : base(connectionString)
		{
		}
	} // End Class

} // End namespace
