using System.Data.Common;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Data.SqlClient;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	///	This class is the base class for any <see cref="TipoComunicacionProviderBaseCore"/> implementation.
	/// It exposes overridable Insert, Update and Delete methods to allow fine grain control over these methods.
	/// The <see cref="TipoComunicacionProviderBaseCore"/> class is intended to be used when implementing the <see cref="ITipoComunicacionProviderBase"/> interface.
	/// </summary>
	public class TipoComunicacionProviderBase : TipoComunicacionProviderBaseCore
	{
		#region Constructors
        /// <summary>
        /// Adds nothing to the core class. Construction passes the connection string straight
        /// through, so all data access behaves exactly as TipoComunicacionProviderBaseCore defines
        /// it.
        /// </summary>
        public TipoComunicacionProviderBase(string connectionString) : base(connectionString)
        {
        }

        #endregion "Constructors"
        

    } // end class
	
} // end namespace
