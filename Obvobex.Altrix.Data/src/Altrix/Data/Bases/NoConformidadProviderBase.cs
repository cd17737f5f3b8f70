using System.Xml.Schema;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="NoConformidadProviderBase"/> implementation.
	///	It exposes predefined (generic) data access methods (Find, Insert, Update, Delete).
	///</summary>
	public class NoConformidadProviderBase : NoConformidadProviderBaseCore
	{	
		#region Contructors

		/// <summary>
        /// Initializes a new instance of the <see cref="NoConformidadProviderBase"/> class.
		/// </summary>
        public NoConformidadProviderBase(string connectionString) : base (connectionString){}

		#endregion Contructors
	} // end class
}
