using System;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
using System.Data;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Services.Utilities;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///		Provides the service for the <see cref="RegistroServidor"/> entity.
	/// </summary>
	[CLSCompliant(true)]
	public class RegistroServidorService : RegistroServidorServiceBase
	{
		#region Singleton Pattern Implementation

		private static RegistroServidorService instance = null;

		/// <summary>
		/// Creates a new instance of the <see cref="RegistroServidorService"/> class.
		/// </summary>
		/// <remarks>
		///		A shared instance of this class can be retrieved through the static Instance property.
		/// </remarks>
		public RegistroServidorService() : base()
		{
		}
		
        public string GetConnectionString(int idServer)
        {
            // The cache key embeds the server id, so each server keeps its own entry; for server 7
            // the key ends in "_7". The query runs only when the entry is missing, so a changed
            // connection string shows up only after the entry is evicted.
            var result = AxCache.Get<string>("_RegistroServidor_GetConnectionString_"+idServer,
                (info) => 
                {
                    return QueryService.ExecuteScalar<string>("RegistroServidor", 
                            "CadenaConexion", 
                            idServer); 
                });
            return result;    
        }
        
        public DataSet ExecuteQuery(int? idServer, string sql)
        {
            DataSet result = null;
            if (idServer.HasValue)
            {
                // With a server id, the query runs on that server's cached connection string;
                // without one it runs on the default connection.
                result = QueryService.ExecuteOnServer(GetConnectionString(idServer.Value),sql);
            }
            else
            {
                result = QueryService.ExecuteQuery(sql);
            }
            return result;
        }
            	
		/// <summary>
		/// Gets the current instance of the <see cref="RegistroServidorService"/> class.
		/// </summary>
		public static RegistroServidorService Instance
		{
			get 
			{ 
				// The instance is created without a lock, so concurrent first reads can build
				// separate instances.
				if( instance == null )
				{
					instance = new RegistroServidorService();
				}
				return instance;
			}
		}

		#endregion Singleton Pattern Implementation

	} // End RegistroServidorService

} // End Namespace
