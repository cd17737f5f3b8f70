#region Using Directives

using System.Data.Common;

using Obvobex.Zennolin.Data;
using Obvobex.Zennolin.Data.Bases;
using Obvobex.Zennolin.Model;

#endregion

namespace Obvobex.Zennolin.Data.Bases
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
