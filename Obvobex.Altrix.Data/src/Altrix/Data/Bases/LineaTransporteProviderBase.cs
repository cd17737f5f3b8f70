#region Using Directives
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary>
	/// This class is the base class for any <see cref="LineaTransporteProviderBase"/> implementation.
	/// It exposes the methods for working with a <see cref="LineaTransporte"/>.
	/// </summary>
	public class LineaTransporteProviderBase : LineaTransporteProviderBaseCore
	{
        #region Constructor

        /// <summary>
        /// The connection string is handed unchanged to the core base; this constructor adds no
        /// checks or setup of its own.
        /// </summary>
        public LineaTransporteProviderBase(string connectionString)
            : base(connectionString)
		{
		}

        #endregion
    }
}
