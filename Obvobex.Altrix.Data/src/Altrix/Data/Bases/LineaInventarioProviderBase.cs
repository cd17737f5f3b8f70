/*
 * Declares a provider that adds no members of its own, so all its behaviour comes from
 * LineaInventarioProviderBaseCore.
 */
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using System.Data.SqlTypes;
using DbType=System.Data.DbType;

namespace Obvobex.Altrix.Data.Bases
{		
	public class LineaInventarioProviderBase : Obvobex.Altrix.Data.Bases.LineaInventarioProviderBaseCore
	{	
		#region Constructors
		/// <summary>
		/// Passes the connection string to the base constructor unchanged and unchecked.
		/// </summary>
		public LineaInventarioProviderBase(string connectionString) : base(connectionString)
		{
		}
		#endregion
		
		
	} // end class
} // end namespace
