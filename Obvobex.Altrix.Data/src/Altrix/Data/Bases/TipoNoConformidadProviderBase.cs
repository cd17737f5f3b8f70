using System.Data.SqlClient;
using System.Data.Common;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;           	
namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class of any <see cref="TipoNoConformidadProviderBase"/> implementation.
	/// It exposes CRUD methods which access the database directly. This is typically useful when working
	/// in a disconnected state.
	/// </summary>
    public class TipoNoConformidadProviderBase : TipoNoConformidadProviderBaseCore
    {
		#region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="TipoNoConformidadProviderBase"/> class.
        /// </summary>
        /// <param name="connectionString">The connection string.</param>
        public TipoNoConformidadProviderBase(string connectionString) : base(connectionString) {}
		#endregion
	} // end class
	
} // end namespace
