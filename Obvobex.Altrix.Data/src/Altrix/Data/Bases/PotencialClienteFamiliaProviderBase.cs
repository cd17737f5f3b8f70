#region Using Directives


using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

using System.Xml.Serialization;

#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="PotencialClienteFamiliaProviderBaseCore"/> implementation.
	/// </summary>
	public class PotencialClienteFamiliaProviderBase : PotencialClienteFamiliaProviderBaseCore
	{
		#region Constructors

		///<summary>
		/// Create a new instance of the <c>PotencialClienteFamiliaProviderBase</c> class.
		///</summary>
		///<param name="connectionString">The connection string.</param>
		public PotencialClienteFamiliaProviderBase(string connectionString) : base(connectionString) { }

		#endregion Constructors
    }
}
