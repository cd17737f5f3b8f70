using System.Data.SqlClient;
using System.Data.Common;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{	
	#region ParametroArticuloSCRAPProviderBase Class
	
	/// <summary>
	///	The base class for the provider that work with the ParametroArticuloSCRAP entity objects.
	/// </summary>
	public class ParametroArticuloSCRAPProviderBase : ParametroArticuloSCRAPProviderBaseCore
	{	
		#region Constructors
		///<summary>
		///  Initializes a ParametroArticuloSCRAPProviderBase instance.
		///</summary>
		public ParametroArticuloSCRAPProviderBase(string connectionString) : base(connectionString)
		{
		}
		#endregion
	}//End Class 
	
	#endregion
	
} // end namespace
