#region Using Directives


using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
#endregion



namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// This class is the base class for any LoteMuestra provider implementation.
	/// </summary>
    public class LoteMuestraProviderBase : LoteMuestraProviderBaseCore
    {
        #region Constructors

        /// <summary>
        /// Creates a new <see cref="LoteMuestraProviderBase"/> instance.
        /// </summary>
        /// <param name="connectionString">Sets the database connection string</param>
        public LoteMuestraProviderBase(string connectionString) : base(connectionString) { }
        #endregion
    } //End of Class
} //End of namespace
