using System.Data.Common;
using System.Data.SqlClient;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="NotificacionesItemsProviderBase"/> implementation. It exposes predefined SQL query methods that you can use to get the data you need.
	///</summary>
	public class NotificacionesItemsProviderBase : NotificacionesItemsProviderBaseCore
	{
		
		#region Constructors
		
		/// <summary>
		///  Initializes a new instance of the <see cref="NotificacionesItemsProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString"></param>
		public NotificacionesItemsProviderBase(string connectionString):base(connectionString)
		{
		}
	
		#endregion
		
	} // end class
} // end namespace
