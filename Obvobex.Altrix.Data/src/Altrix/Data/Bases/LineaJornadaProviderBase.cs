using System.Data.SqlClient;
using System.Data.Common;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is used to provide CRUD operations to and from the datasource for LineaJornada entity.
	/// </summary>
	public class LineaJornadaProviderBase : LineaJornadaProviderBaseCore
	{
	    #region Constructor

        /// <summary>
        /// The connection string is handed to the base class, which stores it for every data call.
        /// </summary>
        public LineaJornadaProviderBase(string connectionString) : base(connectionString)
        {
        }
	    #endregion Constructor
	}
	
}
