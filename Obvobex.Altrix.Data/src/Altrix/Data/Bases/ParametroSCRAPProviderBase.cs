using System.Data.Common;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="ParametroSCRAPProviderBase"/> implementation.
	/// It exposes methods to retrieve an insert, update and delete entities.
	///</summary>
	/// <remarks>
	/// The functionality provided in the Base classes cannot be modified. However, all classes inherited from this class are auto generated. 
	///   In order to extend your data access layer and add custom functions, use the related <see cref="ParametroSCRAPProvider"/> class.
	/// </remarks>
	/// <seealso cref="ParametroSCRAPProvider"/>
	/// <seealso cref="ParametroSCRAP"/>
	public class ParametroSCRAPProviderBase : ParametroSCRAPProviderBaseCore
	{
		/// <summary>
		/// Adds nothing to the core provider; the connection string is passed on unchanged to the
		/// core class, which uses it for all of its calls.
		/// </summary>
		public ParametroSCRAPProviderBase(string connectionString) : base(connectionString)
		{
		}
				
	} // end class
} // end namespace
