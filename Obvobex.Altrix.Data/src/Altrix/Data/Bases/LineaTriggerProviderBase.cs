#region Using Directives

using System.Data.SqlTypes;
using System.Data.SqlClient;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model.Validation;
using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base for LineaTriggerProvider.
	///</summary>
	public class LineaTriggerProviderBase : LineaTriggerProviderBaseCore
	{
		#region Constructors
	
		/// <summary>
		/// Initializes a new instance of the <see cref="LineaTriggerProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		public LineaTriggerProviderBase(string connectionString) : base(connectionString)
		{
		}
		
		#endregion
	
	} // end class
} // end namespace
