using System;
using System.Data.SqlClient;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
    /// <summary>
    /// This class is the base class for any <see cref="TipoPlantillaAnaliticaProviderBase"/> implementation. It exposes predefined find methods.
    /// </summary>
    public class TipoPlantillaAnaliticaProviderBase : TipoPlantillaAnaliticaProviderBaseCore
    {
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="TipoPlantillaAnaliticaProviderBase"/> class.
        /// </summary>
        /// <param name="connectionString">Connection String.</param>
        public TipoPlantillaAnaliticaProviderBase(string connectionString) : base(connectionString) { }
        #endregion
    } // end class
} // end namespace
