using System.Data.SqlTypes;
using System.Data.Common;
using System.Data.SqlClient;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the concrete data access layer provider class that derives from BaseDAC.
	/// </summary>
	/// <remarks>
	/// 	<para>The <see cref="Obvobex.Altrix.Data.Bases.AlmacenNodoProviderBase"/> class is the base class derived from
	/// <see cref="Obvobex.Altrix.Data.Bases.AlmacenNodoProviderBaseCore"/> that contains the default
	/// data access implementation that is used to access data using a specific technology.
	/// This is the best candidate for mocking and unit testing purposes.</para>
	/// </remarks>
	public class AlmacenNodoProviderBase  : AlmacenNodoProviderBaseCore
	{
		#region Constructors
		/// <summary>
		/// Constructs a new data provider.
		/// </summary>
		/// <param name="connectionString">A valid <b>connectionString</b> string for a SQL database.</param>
		public  AlmacenNodoProviderBase(string connectionString) : base(connectionString)
		{
		}
		#endregion Constructors
	}
	
}
