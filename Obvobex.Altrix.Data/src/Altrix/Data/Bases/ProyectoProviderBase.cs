using System.Data.SqlClient;
using System.Data.Common;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{	
	#region ProyectoProviderBase Class
	
	/// <summary>
	///	The base class for the provider that work with the Proyecto entity objects.
	/// </summary>
	public class ProyectoProviderBase : ProyectoProviderBaseCore
	{	
		#region Constructors
		///<summary>
		///  Initializes a ProyectoProviderBase instance.
		///</summary>
		public ProyectoProviderBase(string connectionString) : base(connectionString)
		{
		}
		#endregion
	}//End Class 
	
	#endregion
	
} // end namespace
