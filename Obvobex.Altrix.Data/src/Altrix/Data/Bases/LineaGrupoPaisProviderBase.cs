#region Using Directives

using System.Data.SqlClient;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="LineaGrupoPaisProviderBase"/> implementation.
	/// It exposes predefined (overloaded) methods for accessing the database, updating, Adding,
	/// deleting, selecting, etc of <see cref="LineaGrupoPais"/> objects, with strongly typed return values.
	/// You can override the default behaviors by inheriting this class (recommended).
	///</summary>
	public class LineaGrupoPaisProviderBase : LineaGrupoPaisProviderBaseCore
	{
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="LineaGrupoPaisProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		public LineaGrupoPaisProviderBase(string connectionString) :  base (connectionString)
		{
		}
		
		#endregion
	
	} // end class
}
