#region Using Directives


using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

using System.Xml.Serialization;

#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="PrioridadNodoProviderBaseCore"/> implementation.
	/// </summary>
	public class PrioridadNodoProviderBase : PrioridadNodoProviderBaseCore
	{
		#region Constructors

		///<summary>
		/// Create a new instance of the <c>PrioridadNodoProviderBase</c> class.
		///</summary>
		///<param name="connectionString">The connection string.</param>
		public PrioridadNodoProviderBase(string connectionString) : base(connectionString) { }

		#endregion Constructors
	}
}
