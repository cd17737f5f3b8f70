#region Using directives

using System.Data.Common;
using System.Data.SqlClient;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is used to communicate with the 'Almacen' table.
	/// This class inherits from the <see cref='AlmacenProviderBaseCore'/> class.
	///</summary>
	public class AlmacenProviderBase : AlmacenProviderBaseCore
	{
        #region Constructors

        /// <summary>
		/// Creates a new <see cref="AlmacenProviderBase"/> instance.
		/// </summary>
		public AlmacenProviderBase(string connectionString) : base(connectionString) {}

        #endregion
	}
} // end namespace
