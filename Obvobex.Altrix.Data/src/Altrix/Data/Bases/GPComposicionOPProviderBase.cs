#region Using Directives
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// Provides a base class for SqlGPComposicionOPProvider.
	///</summary>
	public class GPComposicionOPProviderBase : GPComposicionOPProviderBaseCore
	{
        #region Constructors

        ///<summary>
        /// Initializes a new instance of the <see cref="GPComposicionOPProviderBase"/> class.
        ///</summary>
        public GPComposicionOPProviderBase(string connectionString) : base(connectionString)
        {
        }
        #endregion
	}
}
