using System.Data.Common;
using System.Data.SqlClient;

using Obvobex.Altrix;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any Comunicaciones provider implementation.
	///</summary>
	public class ComunicacionesProviderBase : ComunicacionesProviderBaseCore
	{		
		/// <summary>
		/// Initializes a new instance to use a specified connection string 
		/// </summary> ComunicacionesProviderBase
		public ComunicacionesProviderBase(string connectionString) : base(connectionString)
		{
            
		} // ComunicacionesProviderBase
	} // end class
	
} // end namespace
