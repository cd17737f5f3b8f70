using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Xml.Serialization;
using Obvobex.Zennolin.Model;
using Obvobex.Zennolin.Model.Data;
using Obvobex.Zennolin.Data;
using System.Data.SqlTypes;
using DbType=System.Data.DbType;

namespace Obvobex.Zennolin.Data.Bases
{		
	/// <summary>
	/// Only the constructor is here; the data access methods come from the core class it extends.
	/// </summary>
	public class LineaInventarioProviderBase : Obvobex.Zennolin.Data.Bases.LineaInventarioProviderBaseCore
	{	
		#region Constructors
		public LineaInventarioProviderBase(string connectionString) : base(connectionString)
		{
		}
		#endregion
		
		
	} // end class
} // end namespace
