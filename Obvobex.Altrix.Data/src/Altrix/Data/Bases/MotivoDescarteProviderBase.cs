using System.Data.Common;
using System.Data.SqlClient;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
#region MotivoDescarteProviderBase

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="MotivoDescarteProviderBase"/> implementation.
	/// It exposes methods that retrieve data from a database with strong types. 
	/// </summary>
	public class MotivoDescarteProviderBase : MotivoDescarteProviderBaseCore
	{
        /// <summary>
        /// Initializes a new instance of the MotivoDescarteProviderBase class.
        /// </summary>
        /// <param name="connectionString">Specifies the connection string for this provider.</param>
		public MotivoDescarteProviderBase(string connectionString) : base(connectionString){ }	
	}//End Class
} //End Namespace

#endregion MotivoDescarteProviderBase
