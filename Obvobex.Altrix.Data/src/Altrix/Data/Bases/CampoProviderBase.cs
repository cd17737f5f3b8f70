#region Using Directives

using System.Data.Common;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Data.Bases
{		
	/// <summary>
	/// This class is the base class for Data Access Layer 
	/// connectivity.
	/// </summary>
	public class CampoProviderBase : CampoProviderBaseCore
	{
		/// <summary>
		/// Initializes a new instance of the CampoProviderBase class.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		public CampoProviderBase(string connectionString) : base(connectionString) { }
		
	} //End Class
	
} //End Namespace
