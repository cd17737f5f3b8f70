#region

using System.Data.SqlClient; 
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

#endregion

namespace Obvobex.Altrix.Data.Bases
{		
	///<summary>
	/// Class which provides the base class for prividing data access logic for the VALBARAN object.
	///</summary>
	public class AlbaranesProviderBase : AlbaranesProviderBaseCore
	{
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="AlbaranesProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		public AlbaranesProviderBase(string connectionString) : base(connectionString)
		{
		}
		
		#endregion
	} // end class


} // end namespace
