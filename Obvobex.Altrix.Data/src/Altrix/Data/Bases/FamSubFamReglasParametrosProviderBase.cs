using System.Data.SqlClient;
using System.Data.SqlTypes;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{		
	///<summary>
	/// This class is the base class for any <see cref="FamSubFamReglasParametrosProviderBase"/> implementation.
	/// It provides standard methods to retrieve entities using their indexes.
	///</summary>

	public class FamSubFamReglasParametrosProviderBase : FamSubFamReglasParametrosProviderBaseCore
	{
        #region Contructors

        /// <summary>
        /// Initializes a new instance of the FamSubFamReglasParametrosProviderBase class.
        /// </summary>
        public FamSubFamReglasParametrosProviderBase(string connectionString) : base(connectionString) { }
        #endregion
    } // end class
} // end namespace
