using System;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.SqlClient;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="ParametroLineaOperacionOFProviderBase"/> implementation.
	/// It exposes public methods to access the underlying data source using appropriate command query.
	///</summary>
	public class ParametroLineaOperacionOFProviderBase : ParametroLineaOperacionOFProviderBaseCore
	{
		#region Constructors
			
		/// <summary> 
		/// 	Initializes a new instance of the <see cref="ParametroLineaOperacionOFProviderBase"/> class.
		/// </summary>
		public ParametroLineaOperacionOFProviderBase(System.String connectionString)
			: base(connectionString)
		{
		}
		
		#endregion
	}
}
